// Stand-in for the host framework's parameter model: a parameter and the attributes it holds,
// found by their names.
using System.Collections.Generic;

using ParametersManager.Valorizations.Attributes;

namespace ParametersManager.Valorizations.Parameters
{
    /// <summary>
    /// A parameter of the model: the PRM# segment of an attribute's path.
    /// </summary>
    public interface IParameter
    {
        /// <summary>
        /// Gives the attribute of that name (without ATB#), or null.
        /// </summary>
        IExtendedAttribute GetAttribute(string name);
    }

    public class Parameter : IParameter
    {
        private readonly Dictionary<string, IExtendedAttribute> attributes = new Dictionary<string, IExtendedAttribute>();

        public IExtendedAttribute GetAttribute(string name)
        {
            IExtendedAttribute attribute;
            this.attributes.TryGetValue(name, out attribute);
            return attribute;
        }

        public void Add(string name, IExtendedAttribute attribute)
        {
            this.attributes[name] = attribute;
        }
    }
}
