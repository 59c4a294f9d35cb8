// Stand-in for the host framework's kernel: the elements provider by which a panel finds the
// parameter models.
using System.Collections.Generic;

namespace ArchitectureLayer.Architecture
{
    /// <summary>
    /// The host's kernel, as the panels see it.
    /// </summary>
    public interface IKernel
    {
        ElementsProvider ElementsProvider { get; }
    }

    /// <summary>
    /// Gives the elements registered under their names.
    /// </summary>
    public class ElementsProvider
    {
        private readonly Dictionary<string, object> elements = new Dictionary<string, object>();

        public void Register(string name, object element)
        {
            this.elements[name] = element;
        }

        /// <summary>
        /// Gives the element registered under that name, or null.
        /// </summary>
        public T GetElement<T>(string name) where T : class
        {
            object element;
            this.elements.TryGetValue(name, out element);
            return element as T;
        }
    }

    /// <summary>
    /// The kernel that the example and the tests create.
    /// </summary>
    public class Kernel : IKernel
    {
        private readonly ElementsProvider elementsProvider = new ElementsProvider();

        public ElementsProvider ElementsProvider
        {
            get
            {
                return this.elementsProvider;
            }
        }
    }
}
