using System;
using System.Drawing;
using System.Windows.Forms;

namespace QRHELPER1213.Forms
{
    public class TemplatesInfo : Form
    {
        private Label label1;
        public TextBox TextBox_TemplatesInfo;
        private Button Button_Close;

        public string g_TemplatesMessage =
            "Шаблон «1 КМ на 1 лист»:" + Environment.NewLine +
            "на каждом листе PDF один код маркировки (DataMatrix), в левой половине листа. " +
            "Правая половина листа не читается." + Environment.NewLine +
            Environment.NewLine +
            "Шаблон «8 КМ на 1 лист»:" + Environment.NewLine +
            "на каждом листе PDF восемь кодов маркировки, в два столбца по четыре кода. " +
            "Коды стоят правее поля у левого края листа и выше поля у нижнего края листа, " +
            "сами поля не читаются." + Environment.NewLine +
            Environment.NewLine +
            "Коды, которые не удалось прочитать, учитываются как ошибки импорта.";

        public TemplatesInfo()
        {
            InitializeComponent();
            TextBox_TemplatesInfo.Text = g_TemplatesMessage;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_TemplatesInfo = new System.Windows.Forms.TextBox();
            this.Button_Close = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 18f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Шаблоны импорта PDF";
            this.TextBox_TemplatesInfo.Font = new System.Drawing.Font("Bahnschrift Light", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.TextBox_TemplatesInfo.Location = new System.Drawing.Point(12, 50);
            this.TextBox_TemplatesInfo.Multiline = true;
            this.TextBox_TemplatesInfo.Name = "TextBox_TemplatesInfo";
            this.TextBox_TemplatesInfo.ReadOnly = true;
            this.TextBox_TemplatesInfo.Size = new System.Drawing.Size(420, 200);
            this.TextBox_TemplatesInfo.TabIndex = 0;
            this.Button_Close.Image = QRHELPER1213.Properties.Resources.free_icon_cancel_753345;
            this.Button_Close.ImageAlign = ContentAlignment.MiddleLeft;
            this.Button_Close.Location = new System.Drawing.Point(323, 256);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Button_Close.Size = new System.Drawing.Size(109, 49);
            this.Button_Close.TabIndex = 1;
            this.Button_Close.Text = "Закрыть";
            this.Button_Close.TextAlign = ContentAlignment.MiddleRight;
            this.Button_Close.UseVisualStyleBackColor = true;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 317);
            base.Controls.Add(this.Button_Close);
            base.Controls.Add(this.TextBox_TemplatesInfo);
            base.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "TemplatesInfo";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Шаблоны импорта";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
