// Stand-in for the host framework's functional panel: the base class of the host's panels, the
// kernel it is handed and the linker that delivers the linked attributes' values to it.
using System.Windows.Forms;

using ArchitectureLayer.Architecture;
using GUILibraryInterfaces.Common.PropertyModel;

namespace GUILibraryInterfaces.FunctionalPanel
{
    /// <summary>
    /// A panel that the host loads, hands a kernel, and unloads.
    /// </summary>
    public class FunctionalPanel : UserControl
    {
        /// <summary>
        /// The kernel handed in by <see cref="SetKernel"/>; the linker finds the models through it.
        /// </summary>
        protected internal IKernel kernel;

        public FunctionalPanel()
        {
            this.Linker = new Linker(this);
            this.PSBackColor = new PropertySetting();
            this.PSVisible = new PropertySetting();
            this.PSWidgetIdentifer = new PropertySetting();
        }

        public Linker Linker { get; private set; }

        public PropertySetting PSBackColor { get; private set; }

        public PropertySetting PSVisible { get; private set; }

        public PropertySetting PSWidgetIdentifer { get; private set; }

        public virtual void SetKernel(IKernel kernel)
        {
            this.kernel = kernel;
        }

        public virtual void Unload()
        {
        }

        public virtual void DestroyLayout()
        {
        }

        /// <summary>
        /// Called by the linker with a registered target and its attribute's value.
        /// </summary>
        public virtual void NotificationLinkedDataHasChanged(object objectId, object newValue)
        {
        }
    }
}
