// Stand-in for the host framework's linker: delivers a linked attribute's value to the panel at
// once and after every change, until the link is released.
using System;
using System.Collections.Generic;

using ParametersManager.Architecture;
using ParametersManager.Valorizations.Attributes;

namespace GUILibraryInterfaces.FunctionalPanel
{
    public class Linker
    {
        private readonly FunctionalPanel panel;
        private readonly Dictionary<object, List<Action>> releases = new Dictionary<object, List<Action>>();

        public Linker(FunctionalPanel panel)
        {
            this.panel = panel;
        }

        /// <summary>
        /// Links a target to the attribute at a path "provider|attribute path", which may end with
        /// "|PPT#property". The panel gets the target back, with the attribute's string or the
        /// property's list, now and after every change. A missing provider, attribute or property
        /// delivers nothing.
        /// </summary>
        public void RegisterLink(object target, string path)
        {
            int providerEnd = path.IndexOf('|');
            if (this.panel.kernel == null || providerEnd < 0)
            {
                return;
            }

            ParametersManagerBrick brick = this.panel.kernel.ElementsProvider.GetElement<ParametersManagerBrick>(path.Substring(0, providerEnd));
            IAttribute source = brick == null ? null : brick.parameterManagerPort.GetAttribute(path.Substring(providerEnd + 1));
            if (source == null)
            {
                return;
            }

            EventHandler handler = delegate { this.Deliver(target, source); };
            source.Changed += handler;
            List<Action> targetReleases;
            if (!this.releases.TryGetValue(target, out targetReleases))
            {
                targetReleases = new List<Action>();
                this.releases[target] = targetReleases;
            }
            targetReleases.Add(delegate { source.Changed -= handler; });
            this.Deliver(target, source);
        }

        /// <summary>
        /// Stops the target's notifications; an unknown target is no error.
        /// </summary>
        public void UnRegisterLink(object target)
        {
            List<Action> targetReleases;
            if (this.releases.TryGetValue(target, out targetReleases))
            {
                this.releases.Remove(target);
                targetReleases.ForEach(release => release());
            }
        }

        private void Deliver(object target, IAttribute source)
        {
            ListOfStringsAttribute list = source as ListOfStringsAttribute;
            this.panel.NotificationLinkedDataHasChanged(target, list != null ? (object)list.AsList() : source.AsString());
        }
    }
}
