// Stand-in for AjaxControlToolkit, not served here: only what TextChanged calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class RequiredPropertyAttribute : Attribute { }
    public class ExtenderControlPropertyAttribute : Attribute { }
    public class ExtenderControlEventAttribute : Attribute { public ExtenderControlEventAttribute(bool isEvent) { } }
    public class ClientPropertyNameAttribute : Attribute { public ClientPropertyNameAttribute(string name) => Name = name; public string Name { get; } }
    public class ClientScriptResourceAttribute : Attribute { public ClientScriptResourceAttribute(string type, string name) { Type = type; Name = name; } public readonly string Type, Name; }

    public abstract class ExtenderControlBase : ExtenderControl
    {
        /// <summary>
        /// Reads the attribute from the runtime subclass type, so each concrete extender must carry
        /// ClientScriptResourceAttribute for the script members below to work.
        /// </summary>
        ClientScriptResourceAttribute Script => GetType().GetCustomAttribute<ClientScriptResourceAttribute>();
        /// <summary>
        /// Falls back to defaultValue when the ViewState key is absent or holds null, so unset
        /// properties read as their default.
        /// </summary>
        protected T GetPropertyValue<T>(string name, T defaultValue) => (T)(ViewState[name] ?? defaultValue);
        protected void SetPropertyValue<T>(string name, T value) => ViewState[name] = value;
        /// <summary>
        /// The resource name comes from the attribute, and the assembly is the concrete subclass's,
        /// not this base class's.
        /// </summary>
        protected override IEnumerable<ScriptReference> GetScriptReferences() => new[] { new ScriptReference(Script.Name, GetType().Assembly.FullName) };

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            // The client behavior type named by the attribute is attached to the target control's
            // ClientID.
            var descriptor = new ScriptBehaviorDescriptor(Script.Type, targetControl.ClientID);
            // Scans public properties with a client name: plain ones are always sent with their
            // current value, while event-marked ones are sent only as a non-empty string handler
            // name.
            foreach (var property in GetType().GetProperties())
                if (property.GetCustomAttribute<ClientPropertyNameAttribute>() is ClientPropertyNameAttribute client)
                    if (!property.IsDefined(typeof(ExtenderControlEventAttribute))) descriptor.AddProperty(client.Name, property.GetValue(this));
                    else if (property.GetValue(this) is string handler && handler != "") descriptor.AddEvent(client.Name, handler);
            return new[] { descriptor };
        }
    }
}

namespace AjaxControlToolkit.Design
{
    public class ExtenderControlBaseDesigner<T> { }
}
