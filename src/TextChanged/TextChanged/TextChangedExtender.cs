/*
 * Embeds a script, a stylesheet and an image as web resources, and defines an extender that
 * attaches to any control. Its two properties go to the client behavior under the names given by
 * ClientPropertyName.
 */
using System;
using AjaxControlToolkit;
using System.ComponentModel;
using System.Web.UI;
using System.ComponentModel.Design;
using System.Drawing.Design;

[assembly: System.Web.UI.WebResource("TextChanged.TextChangedBehavior.js", "text/javascript")]
[assembly: System.Web.UI.WebResource("TextChanged.TextChangedBehavior.css", "text/css")]
[assembly: System.Web.UI.WebResource("TextChanged.Images.ajax-loader.gif", "image/gif")]

namespace TextChanged
{
    [Designer(typeof(TextChangedDesigner))]
    [ClientScriptResource("TextChanged.TextChangedBehavior", "TextChanged.TextChangedBehavior.js")]
    [TargetControlType(typeof(System.Web.UI.Control))]
    public class TextChangedExtender : ExtenderControlBase
    {
        [DefaultValue(500)]
        [RequiredProperty]
        [ClientPropertyName("timeout")]
        [ExtenderControlProperty]
        public int Timeout
        {
            // When unset, the getter returns 500, the same as DefaultValue, so the designer treats
            // 500 as unchanged.
            get { return GetPropertyValue<int>("Timeout", 500); }
            set { SetPropertyValue<int>("Timeout", value); }
        }

        [DefaultValue("")]
        [ExtenderControlEvent(true)]
        [ClientPropertyName("textChanged")]
        public String OnTextChanged
        {
            // Empty means no client handler is named; ExtenderControlEvent marks this as a client
            // event, not a plain value.
            get { return GetPropertyValue<string>("OnTextChanged", string.Empty); }
            set { SetPropertyValue<string>("OnTextChanged", value); }
        }
    }
}
