/*
 * Gives TextChangedExtender design-time support through the toolkit's generic extender designer.
 */
using AjaxControlToolkit.Design;
using System.Web.UI;

namespace TextChanged
{
    class TextChangedDesigner : ExtenderControlBaseDesigner<TextChangedExtender>
    {
        public TextChangedDesigner()
        { }
    }
}
