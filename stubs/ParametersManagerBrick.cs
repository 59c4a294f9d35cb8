// Stand-in for the host framework's parameter model: one model, as a kernel element, with the
// port that finds its attributes by path, and the loader that fills models from a drive data file.
using System.Collections.Generic;
using System.IO;

using ArchitectureLayer.Architecture;
using ParametersManager.Valorizations.Attributes;
using ParametersManager.Valorizations.Parameters;

namespace ParametersManager.Architecture
{
    /// <summary>
    /// One parameter model, registered in the kernel under its provider name.
    /// </summary>
    public class ParametersManagerBrick
    {
        public ParameterManagerPort parameterManagerPort = new ParameterManagerPort();
    }

    /// <summary>
    /// Finds the model's attributes by their paths: MDL#…|CFG#…|PRM#…|ATB#… or MDL#…|CFG#…|ATB#…,
    /// or such a path ending with |PPT#… for a property.
    /// </summary>
    public class ParameterManagerPort
    {
        private const string PropertyTag = "|PPT#";
        private readonly Dictionary<string, IAttribute> attributes = new Dictionary<string, IAttribute>();
        private readonly Dictionary<string, Parameter> parameters = new Dictionary<string, Parameter>();

        /// <summary>
        /// Gives the attribute or property at that path, or null.
        /// </summary>
        public IAttribute GetAttribute(string path)
        {
            IAttribute attribute;
            this.attributes.TryGetValue(path, out attribute);
            return attribute;
        }

        /// <summary>
        /// Sets the attribute at that path, or the list of a property path (entries separated by
        /// ';'), creating the attribute and its parameter where they are missing.
        /// </summary>
        public void Set(string path, string value)
        {
            int propertyIndex = path.IndexOf(PropertyTag);
            string attributePath = propertyIndex < 0 ? path : path.Substring(0, propertyIndex);
            StringAttribute attribute = this.GetAttribute(attributePath) as StringAttribute;
            if (attribute == null)
            {
                int nameIndex = attributePath.LastIndexOf('|');
                string parameterPath = nameIndex < 0 ? string.Empty : attributePath.Substring(0, nameIndex);
                Parameter parameter;
                if (!this.parameters.TryGetValue(parameterPath, out parameter))
                {
                    parameter = new Parameter();
                    this.parameters[parameterPath] = parameter;
                }
                attribute = new StringAttribute(parameter, string.Empty);
                parameter.Add(attributePath.Substring(nameIndex + 1).Replace("ATB#", string.Empty), attribute);
                this.attributes[attributePath] = attribute;
            }

            if (propertyIndex < 0)
            {
                attribute.ChangeFromString(this, value);
            }
            else
            {
                ListOfStringsAttribute property = new ListOfStringsAttribute(attribute, value);
                attribute.SetProperty(path.Substring(propertyIndex + PropertyTag.Length), property);
                this.attributes[path] = property;
            }
        }
    }

    /// <summary>
    /// Fills a kernel's parameter models from a drive data file: one line an attribute, its full
    /// path (provider first) then '=' and its value; a property path ends with |PPT#SupportedValues
    /// and its value separates the entries with ';'.
    /// </summary>
    public static class DriveDataFile
    {
        public static Kernel Load(TextReader reader)
        {
            Kernel kernel = new Kernel();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int valueIndex = line.IndexOf('=');
                int providerEnd = line.IndexOf('|');
                if (valueIndex < 0 || providerEnd < 0 || providerEnd > valueIndex)
                {
                    continue;
                }

                string provider = line.Substring(0, providerEnd).Trim();
                ParametersManagerBrick brick = kernel.ElementsProvider.GetElement<ParametersManagerBrick>(provider);
                if (brick == null)
                {
                    brick = new ParametersManagerBrick();
                    kernel.ElementsProvider.Register(provider, brick);
                }
                brick.parameterManagerPort.Set(line.Substring(providerEnd + 1, valueIndex - providerEnd - 1).Trim(), line.Substring(valueIndex + 1));
            }
            return kernel;
        }
    }
}
