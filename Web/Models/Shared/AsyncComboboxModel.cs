namespace BRARENEX.Web.Models.Shared
{
    // A select that site.js fills from Url ([{Value, Text}]).
    public class AsyncComboboxModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public string SelValue { get; set; }

        public string CssClass { get; set; }

        public bool IsDisabled { get; set; }

        public string OnChange { get; set; }

        // A function's name, or a script run with property (this model) and this (AsyncCombobox).
        public string OnComplete { get; set; }

        public string ParentId { get; set; }

        public string NoRecordFound { get; set; }
    }
}
