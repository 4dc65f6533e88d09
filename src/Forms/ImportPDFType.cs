/*
 * A borderless, round-cornered dialog that asks the user to choose one of two PDF import templates
 * and then starts the import. If neither radio button is checked, pressing import shows an error
 * and leaves the dialog open. Otherwise StartProcImport hands g_MW and the matching template to a
 * new ReaderHandler and closes the dialog. g_MW comes from SetParentForm or from direct
 * assignment.
 */
namespace QRHELPER1213.Forms
{
    using QRHELPER1213.blocks.Reader;
    using QRHelper;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class ImportPDFType : System.Windows.Forms.Form
    {
        private Button bt_CloseTempalte;
        private Button bt_Import;
        private Button button_Information;
        private IContainer components;
        private GroupBox groupBox1;
        public MainWindow g_MW;
        private RadioButton radio_Template1;
        private RadioButton radio_Template2;

        public ImportPDFType()
        {
            this.InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            // Uses the current Width and Height with 20-pixel corner ellipses, so this must run
            // after InitializeComponent has sized the form.
            IntPtr hRgn = CreateRoundRectRgn(0, 0, base.Width, base.Height, 20, 20);
            base.Region = Region.FromHrgn(hRgn);
            // The Region built from the handle does not need the GDI region any more, so the
            // handle is freed here.
            DeleteObject(hRgn);
            // These captions replace the designer's placeholder texts.
            this.radio_Template1.Text = "Шаблон ''1 КМ на 1 лист''";
            this.radio_Template2.Text = "Шаблон ''8 КМ на 1 лист''";
        }

        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [DllImport("Gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        private void bt_CloseTempalte_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bt_Import_Click(object sender, EventArgs e)
        {
            // The designer leaves both buttons unchecked, so this check catches the case where the
            // user has not chosen a template yet.
            if (!this.radio_Template1.Checked && !this.radio_Template2.Checked)
            {
                MessageBox.Show("Вы не выбрали шаблон для ипорта файла." + Environment.NewLine + "Либо закройте окно выбора, либо выберите шаблон." + Environment.NewLine + "Ознакомиться с типами шалоблонов можно по кнопке '?'.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.StartProcImport();
        }

        private void button_Information_Click(object sender, EventArgs e)
        {
            TemplatesInfo info = new TemplatesInfo();
            info.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio_Template2 = new System.Windows.Forms.RadioButton();
            this.radio_Template1 = new System.Windows.Forms.RadioButton();
            this.button_Information = new System.Windows.Forms.Button();
            this.bt_CloseTempalte = new System.Windows.Forms.Button();
            this.bt_Import = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.button_Information);
            this.groupBox1.Controls.Add(this.bt_CloseTempalte);
            this.groupBox1.Controls.Add(this.bt_Import);
            this.groupBox1.Controls.Add(this.radio_Template2);
            this.groupBox1.Controls.Add(this.radio_Template1);
            this.groupBox1.Font = new System.Drawing.Font("Bahnschrift Light", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 136);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Выберите шаблон файла";
            this.radio_Template2.AutoSize = true;
            this.radio_Template2.Location = new System.Drawing.Point(6, 53);
            this.radio_Template2.Name = "radio_Template2";
            this.radio_Template2.Size = new System.Drawing.Size(112, 22);
            this.radio_Template2.TabIndex = 1;
            this.radio_Template2.TabStop = true;
            this.radio_Template2.Text = "radioButton2";
            this.radio_Template2.UseVisualStyleBackColor = true;
            this.radio_Template1.AutoSize = true;
            this.radio_Template1.Location = new System.Drawing.Point(6, 25);
            this.radio_Template1.Name = "radio_Template1";
            this.radio_Template1.Size = new System.Drawing.Size(109, 22);
            this.radio_Template1.TabIndex = 0;
            this.radio_Template1.TabStop = true;
            this.radio_Template1.Text = "radioButton1";
            this.radio_Template1.UseVisualStyleBackColor = true;
            this.button_Information.Image = QRHELPER1213.Properties.Resources.free_icon_question_mark_5726678;
            this.button_Information.Location = new System.Drawing.Point(244, 16);
            this.button_Information.Name = "button_Information";
            this.button_Information.Size = new System.Drawing.Size(40, 40);
            this.button_Information.TabIndex = 6;
            this.button_Information.UseVisualStyleBackColor = true;
            this.button_Information.Click += new System.EventHandler(this.button_Information_Click);
            this.bt_CloseTempalte.Image = QRHELPER1213.Properties.Resources.free_icon_cancel_753345;
            this.bt_CloseTempalte.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_CloseTempalte.Location = new System.Drawing.Point(175, 81);
            this.bt_CloseTempalte.Name = "bt_CloseTempalte";
            this.bt_CloseTempalte.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.bt_CloseTempalte.Size = new System.Drawing.Size(109, 49);
            this.bt_CloseTempalte.TabIndex = 4;
            this.bt_CloseTempalte.Text = "Отмена";
            this.bt_CloseTempalte.TextAlign = ContentAlignment.MiddleRight;
            this.bt_CloseTempalte.UseVisualStyleBackColor = true;
            this.bt_CloseTempalte.Click += new System.EventHandler(this.bt_CloseTempalte_Click);
            this.bt_Import.Image = QRHELPER1213.Properties.Resources.free_icon_pdf_337946;
            this.bt_Import.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Import.Location = new System.Drawing.Point(6, 81);
            this.bt_Import.Name = "bt_Import";
            this.bt_Import.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.bt_Import.Size = new System.Drawing.Size(109, 49);
            this.bt_Import.TabIndex = 3;
            this.bt_Import.Text = "Импорт";
            this.bt_Import.TextAlign = ContentAlignment.MiddleRight;
            this.bt_Import.UseVisualStyleBackColor = true;
            this.bt_Import.Click += new System.EventHandler(this.bt_Import_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 158);
            base.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ImportPDFType";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ImportPDFType";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        public void SetParentForm(MainWindow form)
        {
            this.g_MW = form;
        }

        public void StartProcImport()
        {
            ReaderHandler handler = new ReaderHandler();
            // The enum comes from MainWindow, not from the one nested in this class. Template 1
            // maps to STALKER and template 2 to BRINEKS.
            if (this.radio_Template1.Checked)
            {
                handler.OpenFile(this.g_MW, MainWindow.TEMPLATEPDF.STALKER);
            }
            else if (this.radio_Template2.Checked)
            {
                handler.OpenFile(this.g_MW, MainWindow.TEMPLATEPDF.BRINEKS);
            }
            // The dialog closes even when neither button is checked and no file was opened.
            base.Close();
        }

        public enum TEMPLATEPDF
        {
            STALKER,
            RENMEDOR,
            POWER,
            BRIVILOR
        }
    }
}
