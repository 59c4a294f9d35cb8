// Stand-in for the host framework's parameter model: the attributes that a parameter holds,
// their properties and their change notification.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ParametersManager.Valorizations.Attributes
{
    /// <summary>
    /// A value of the parameter model, kept as a string.
    /// </summary>
    public interface IAttribute
    {
        /// <summary>
        /// Raised after every change of the value, whoever made it.
        /// </summary>
        event EventHandler Changed;

        /// <summary>
        /// The parameter that holds this attribute.
        /// </summary>
        object Parent { get; }

        string AsString();

        void ChangeFromString(object sender, string value);
    }

    /// <summary>
    /// An attribute that has properties, such as its SupportedValues.
    /// </summary>
    public interface IExtendedAttribute : IAttribute
    {
        /// <summary>
        /// Gives the property of that name, or null.
        /// </summary>
        IAttribute GetProperty(string name);
    }

    /// <summary>
    /// An attribute with a string value and named properties.
    /// </summary>
    public class StringAttribute : IExtendedAttribute
    {
        private readonly Dictionary<string, IAttribute> properties = new Dictionary<string, IAttribute>();
        private string value;

        public StringAttribute(object parent, string value)
        {
            this.Parent = parent;
            this.value = value;
        }

        public event EventHandler Changed;

        public object Parent { get; private set; }

        public string AsString()
        {
            return this.value;
        }

        public void ChangeFromString(object sender, string value)
        {
            this.value = value;
            if (this.Changed != null)
            {
                this.Changed(sender, EventArgs.Empty);
            }
        }

        public IAttribute GetProperty(string name)
        {
            IAttribute property;
            this.properties.TryGetValue(name, out property);
            return property;
        }

        public void SetProperty(string name, IAttribute property)
        {
            this.properties[name] = property;
        }
    }

    /// <summary>
    /// A list of strings, kept as one string whose entries are separated by ';'.
    /// </summary>
    public class ListOfStringsAttribute : StringAttribute
    {
        public ListOfStringsAttribute(object parent, string value)
            : base(parent, value)
        {
        }

        public IList AsList()
        {
            return new ArrayList(this.AsString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
