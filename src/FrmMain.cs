/*
 * Main window: fills three lists with the names of the upper, middle and inner parts that Importer
 * finds, loads a picture, and on Run looks up the picked parts and hands them, with the picture,
 * to Transformator. While the run goes on, Transformator's questions are answered through a modal
 * FrmAsk, and its progress lines are appended to lstInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FED.Transformations;

namespace FED
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            Fill(cmbUpper, typeof(Transformations.Upper._Base));
            Fill(cmbMiddle, typeof(Transformations.Middle._Base));
            Fill(cmbInner, typeof(Transformations.Inner._Base));
            // Both events are subscribed on the Transformator type itself, not on an instance.
            Transformator.AskEvent += new Transformator.AskEventDelegate(Transformator_AskEvent);
            Transformator.InfoEvent += new Transformator.InfoEventDelegate(Transformator_InfoEvent);
        }

        private static void Fill(ComboBox box, Type baseType)
        {
            box.Items.AddRange(Importer.GetTypesFromAssembly(baseType, "Name").ToArray());
            // Preselects the first name, so Pick always finds a selected item; this needs at least
            // one name to be found.
            box.SelectedIndex = 0;
        }

        private static object Pick(ComboBox box, Type baseType)
        {
            // Gets the part of the given kind whose Name equals the selected text.
            return Importer.GetInstanceTypeByPropertyValue(baseType, "Name", (string)box.SelectedItem);
        }

        #region Eventhandlers
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                picOriginal.Image = Image.FromFile(dlgOpen.FileName);
                picResult.Image = null;
                // Run starts disabled and is enabled only here, so DoTransformation is never
                // called without a picture.
                btnRun.Enabled = true;
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            lstInfo.Items.Clear();
            // The calculation runs on the UI thread, so the wait cursor stays until
            // DoTransformation returns.
            Cursor = Cursors.WaitCursor;
            picResult.Image = Transformator.DoTransformation(picOriginal.Image,
                (Transformations.Upper._Base)Pick(cmbUpper, typeof(Transformations.Upper._Base)),
                (Transformations.Middle._Base)Pick(cmbMiddle, typeof(Transformations.Middle._Base)),
                (Transformations.Inner._Base)Pick(cmbInner, typeof(Transformations.Inner._Base)));
            Cursor = Cursors.Default;
        }

        private string Transformator_AskEvent(string description, string defaultValue)
        {
            using (FrmAsk frm = new FrmAsk(description, defaultValue))
            {
                frm.ShowDialog(this);
                return frm.Answer;
            }
        }

        private void Transformator_InfoEvent(string info)
        {
            lstInfo.Items.Add(info);
            lstInfo.TopIndex = lstInfo.Items.Count - 1;
            // The run blocks the UI thread, so the list is repainted at once; otherwise the lines
            // would show only after the run ends.
            lstInfo.Update();
        }
        #endregion
    }
}
