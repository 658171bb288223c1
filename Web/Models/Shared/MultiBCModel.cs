/*
 * Holds an ordered list of strings, BredCrums, for a view.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class MultiBCModel
    {
        public List<string> BredCrums { get; set; }
    }
}
