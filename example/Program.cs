using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DorroRia.Geometry;
using DorroRia.Revit.FramingExtensions4D;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Forms;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DorroRia.SmartBrowser.Mui;
using DorroRia.Utilities.AppDomainUtils;

namespace DorroRia.Example
{
    public class ExampleSettings
    {
        public string Tool { get; set; }
        public double Spacing { get; set; }
    }

    /// <summary>
    /// A small form of the add-in: its texts are codes of this assembly's ML strings.
    /// </summary>
    public class WallSettingsForm : System.Windows.Forms.Form
    {
        public readonly System.Windows.Forms.Button Apply = new System.Windows.Forms.Button { Text = "exampleCaptionApply" };

        public WallSettingsForm()
        {
            Text = "exampleCaptionWallSettings";
            Controls.Add(Apply);
        }
    }

    /// <summary>
    /// Does what the host and the add-in's start-up do for the parts: the host is the RevitAPI
    /// stand-in.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var application = new UIControlledApplication();
            ConfigAppDomain.InitAppDomain("en", "DorroRiaExample", "Framing", "http://localhost/help");

            ApplicationData.SetLibraryPaths(application, "Framing", "/opt/framing/library");
            foreach (var path in application.ControlledApplication.GetLibraryPaths())
                Console.WriteLine("Library path: " + path.Key + " = " + path.Value);

            ApplicationData.SerializeXml(new ExampleSettings { Tool = "Walls", Spacing = 0.6 }, "example.xml");
            var settings = (ExampleSettings)ApplicationData.DeserializeXml(typeof(ExampleSettings), "example.xml");
            Console.WriteLine("Settings read back: Tool=" + settings.Tool + ", Spacing=" + settings.Spacing + " (" + ApplicationData.GetFilePath("example.xml") + ")");

            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var lines = new[] { line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)) }.Distinct(new LineComparer()).ToList();
            Console.WriteLine("Lines left of two equal ones: " + lines.Count + " " + lines[0].GetEndPoint(0) + " - " + lines[0].GetEndPoint(1));

            using (var form = new WallSettingsForm())
            {
                SmartBrowserMui.SetControlsText(form);
                Console.WriteLine("Localized form: " + form.Text + " / " + form.Apply.Text);
            }

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            var tree = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            var nodes = new[] { tree.CommonSettings, tree.WallFraming, tree.WindowFraming, tree.DoorFraming, tree.OpeningFraming, tree.LConnection, tree.TConnection, tree.FConnection, tree.VConnection, tree.Ridge, tree.Nogging, tree.Nogging2, tree.VerticalNogging, tree.CutOpenings, tree.HorAdditionalElements, tree.VertHolesElements, tree.DetailsOnStud, tree.DetailsOnHorElements, tree.VerAdditionalElements, tree.Brace };
            Console.WriteLine("Floor configuration tree: " + string.Join(", ", nodes.Where(n => n.IsVisible).Select(n => n.DisplayName)));

            var tab = new ConnectionTabProvider();
            Console.WriteLine("Tab picture: " + tab.TabInnerImage);
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "A" });
            Console.WriteLine("Tab picture on hover: " + tab.TabInnerImage);
        }
    }
}
