using System.Collections.Generic;
using System.Xml.Serialization;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models
{
    // What the layout shows above a page: its title, breadcrumb and toolbar buttons.
    public class BaseModel
    {
        [XmlIgnore]
        public string Title { get; set; }

        [XmlIgnore]
        public List<string> BredCrums { get; set; }

        [XmlIgnore]
        public List<ButtonModel> Buttons { get; set; }
    }
}
