using System.Windows.Forms;

namespace DorroRia.Tests
{
    /// <summary>
    /// A small form of this assembly: its caption and a button in a panel carry ML codes, a label plain text.
    /// </summary>
    public class MuiTestForm : Form
    {
        public readonly Button OkButton = new Button { Text = "testCaptionOk" };
        public readonly Label PlainLabel = new Label { Text = "testPlain" };

        public MuiTestForm()
        {
            Text = "testCaptionForm";
            var panel = new Panel();
            panel.Controls.Add(OkButton);
            Controls.Add(panel);
            Controls.Add(PlainLabel);
        }
    }
}
