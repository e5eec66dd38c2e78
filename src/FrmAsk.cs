using System.Windows.Forms;

namespace FED
{
    public partial class FrmAsk : Form
    {
        public FrmAsk(string description, string defaultValue)
        {
            InitializeComponent();
            lblDescription.Text = description;
            txtValue.Text = defaultValue;
        }

        /// <summary>
        /// The text entered, or null if the dialog was canceled or closed.
        /// </summary>
        public string Answer
        {
            // Only OK returns the text. Cancel, Escape and closing the window all give null, which
            // callers treat as no answer.
            get { return DialogResult == DialogResult.OK ? txtValue.Text : null; }
        }
    }
}
