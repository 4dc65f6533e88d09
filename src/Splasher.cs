using System;
using System.Drawing;
using System.Windows.Forms;
using QRHelper;
using QRHELPER1213.Forms;

namespace QRHELPER1213
{
    public class Splasher : Form
    {
        public static MainWindow MWIND;
        private Label label1;

        public Splasher()
        {
            InitializeComponent();
        }

        private void Splasher_Shown(object sender, EventArgs e)
        {
            MWIND = new MainWindow();
            MWIND.Show();
            Hide();
            if (!MWIND.Enabled)
            {
                FormLicense formLicense = new FormLicense();
                formLicense.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 18f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.label1.Name = "label1";
            this.label1.Text = "DM Helper" + Environment.NewLine + "Загрузка...";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(300, 120);
            base.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splasher";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DM Helper";
            base.Shown += new System.EventHandler(this.Splasher_Shown);
            base.ResumeLayout(false);
        }
    }
}
