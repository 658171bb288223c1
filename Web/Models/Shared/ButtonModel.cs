namespace BRARENEX.Web.Models.Shared
{
    public class ButtonModel
    {
        public string Name { get; set; }

        public string DisplayText { get; set; }

        public string Onclick { get; set; }

        // A script expression over the row's Obj; the button shows only where it holds.
        public string ShowIf { get; set; }
    }
}
