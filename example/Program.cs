/*
 * Loads the drive data file named by the first argument into a new kernel, then hands that kernel
 * to the panel inside a form. It prints two environment attributes as "path=value" and runs the
 * form until it is closed. The attributes are read after SetKernel, so they include what the panel
 * wrote while taking the kernel.
 */
using System;
using System.IO;
using System.Windows.Forms;

using ArchitectureLayer.Architecture;
using ParametersManager.Architecture;
using ParametersManager.Valorizations.Attributes;

namespace ATV212InformationTopologyPanel.Example
{
    /// <summary>
    /// Does the host's part: fills the kernel's models from a drive data file, shows the panel,
    /// prints the compatibility data that the panel wrote, and unloads the panel when closed.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Kernel kernel;
            // The reader is closed once Load returns; the kernel it built keeps the filled models.
            using (StreamReader reader = File.OpenText(args[0]))
            {
                kernel = DriveDataFile.Load(reader);
            }

            ATV212InformationTopologyPanel panel = new ATV212InformationTopologyPanel();
            Form form = new Form();
            form.Text = "ATV212 information topology";
            form.AutoSize = true;
            form.Controls.Add(panel);
            panel.SetKernel(kernel);

            // GetElement gives null when the file names no environment model, and then each path
            // prints with an empty value.
            ParametersManagerBrick environment = kernel.ElementsProvider.GetElement<ParametersManagerBrick>(
                                                                               "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel");
            foreach (string path in new[] { "MDL#Environment|CFG#CompatibleData|ATB#Drv_FB05", "MDL#Environment|CFG#CompatibleData|ATB#Drv_FE08" })
            {
                IAttribute attribute = environment == null ? null : environment.parameterManagerPort.GetAttribute(path);
                // A path the model lacks also prints as "path=" with nothing after it.
                Console.WriteLine(path + "=" + (attribute == null ? string.Empty : attribute.AsString()));
            }

            // Unload comes before DestroyLayout, so the linked notifications stop before the
            // layout is torn down.
            form.FormClosed += delegate
            {
                panel.Unload();
                panel.DestroyLayout();
            };
            Application.Run(form);
        }
    }
}
