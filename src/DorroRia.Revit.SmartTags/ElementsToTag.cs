using System.Collections.Generic;
using System.Linq;

using DorroRia.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

using DorroRia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

using Autodesk.Revit.DB;

namespace DorroRia.Revit.SmartTags
{
    /// <summary>
    /// One unit of tagging work: the view, the elements found in it (including linked and nested
    /// linked ones), and the configuration applied to all of them.
    /// </summary>
    class ElementsToTag
    {
        /// <summary>
        /// The host element's view
        /// </summary>
        public View View { get; set; }

        /// <summary>
        /// List of elements from the view, linked and nested linked
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }

        /// <summary>
        /// Tag configuration that determines how and where this element should be tagged 
        /// </summary>
        public TaggingConfiguration TagConfig { get; set; }
    }
}
