using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QRHELPER1213.Forms
{
    public class FormLicense : Form
    {
        private IContainer components;
        private Label label1;
        public TextBox TextBox_LicenseMessage;
        private Button Button_LicenseConfirm;
        private Button Button_LicenseDecline;

        public string g_LicenseMessage = 
            "Настоящее Лицензионное соглашение (далее – «Соглашение») регулирует отношения между " +
            "разаработчиком TELLERA:Development, являющимся правообладателем интелектуальной собственности и " +
            "авторского права, именуемое в дальнейшем «Лицензиар», и Вами, именуемым в дальнейшем «Лицензиат», " +
            "по использованию программы для ЭВМ «DataMatrix Helper» (далее – ПО)." + Environment.NewLine + 
            Environment.NewLine +
            "1) Общие правила пользования ПО:" + Environment.NewLine +
            "1.1) Используя ПО, вы соглашаетесь с настоящими правилами и условиями лицензии пользования ПО. " +
            "Нарушение данных правил влечет за собой соответствующую ответственность, предусмотренную " +
            "законодательством Республики Беларусь." + Environment.NewLine +
            "1.2) Использование ПО разрешается только на условиях настоящего Соглашения. Использование ПО на " +
            "условиях и способами, не предусмотренными настоящей Лицензией, возможно только на основании " +
            "отдельного соглашения." + Environment.NewLine +
            Environment.NewLine +
            "2) Пределы (способы) использования ПО:" + Environment.NewLine +
            "2.1) Лицензиат вправе использовать ПО только на объекте лицензии (склад/помещение)." + Environment.NewLine +
            "2.2) Лицензиат не вправе:" + Environment.NewLine +
            "2.2.1) Распространять ПО иным объектам своей или иной фирмы (для передачи другому складу/помещению " +
            "производится дополнительное соглашение)." + Environment.NewLine +
            "2.2.2) Изменять, декомпилировать, дизассемблировать, дешифровать и производить иные действия с " +
            "объектным кодом ПО, с целью извлечения исходного текста ПО и/или получение информации о реализации " +
            "алгоритмов, используемых в Программе, а также осуществлять (разрешать осуществлять) иное " +
            "использование Программы, без письменного согласия Лицензиара." + Environment.NewLine +
            Environment.NewLine +
            "3) Гарантии и ответственность:" + Environment.NewLine +
            "3.1) Лицензиар обязан осуществлять поддержку ПО на весь срок приобретённых прав Лицензиатом." + Environment.NewLine +
            "3.2) Лицензиат вправе запрашивать доработки/расширение функционала." + Environment.NewLine +
            Environment.NewLine +
            "Изменения в условиях Лицензии будут заранее уведомляться при запуске ПО.";

        public FormLicense()
        {
            InitializeComponent();
        }

        private void FormLicense_Load(object sender, EventArgs e)
        {
            TextBox_LicenseMessage.Text = g_LicenseMessage;
        }

        private void Button_LicenseDecline_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private async void Button_LicenseConfirm_Click(object sender, EventArgs e)
        {
            var MW = Splasher.MWIND;
            await QRHELPER1213.blocks.PreInit.Initializ.USRLOAD.IsLicenseReadAsync();
            MW.Enabled = true;
            this.Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_LicenseMessage = new System.Windows.Forms.TextBox();
            this.Button_LicenseConfirm = new System.Windows.Forms.Button();
            this.Button_LicenseDecline = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 18f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.label1.Location = new System.Drawing.Point(255, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(279, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Лицензионное соглашение!";
            this.TextBox_LicenseMessage.Font = new System.Drawing.Font("Bahnschrift Light", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.TextBox_LicenseMessage.Location = new System.Drawing.Point(12, 61);
            this.TextBox_LicenseMessage.Multiline = true;
            this.TextBox_LicenseMessage.Name = "TextBox_LicenseMessage";
            this.TextBox_LicenseMessage.ReadOnly = true;
            this.TextBox_LicenseMessage.ScrollBars = ScrollBars.Vertical;
            this.TextBox_LicenseMessage.Size = new System.Drawing.Size(776, 377);
            this.TextBox_LicenseMessage.TabIndex = 1;
            this.Button_LicenseConfirm.BackColor = Color.FromArgb(192, 255, 192);
            this.Button_LicenseConfirm.Font = new System.Drawing.Font("Bahnschrift Light", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.Button_LicenseConfirm.Location = new System.Drawing.Point(12, 444);
            this.Button_LicenseConfirm.Name = "Button_LicenseConfirm";
            this.Button_LicenseConfirm.Size = new System.Drawing.Size(177, 44);
            this.Button_LicenseConfirm.TabIndex = 2;
            this.Button_LicenseConfirm.Text = "Я согласен";
            this.Button_LicenseConfirm.UseVisualStyleBackColor = false;
            this.Button_LicenseConfirm.Click += new System.EventHandler(this.Button_LicenseConfirm_Click);
            this.Button_LicenseDecline.BackColor = Color.FromArgb(255, 192, 192);
            this.Button_LicenseDecline.Font = new System.Drawing.Font("Bahnschrift Light", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.Button_LicenseDecline.Location = new System.Drawing.Point(611, 444);
            this.Button_LicenseDecline.Name = "Button_LicenseDecline";
            this.Button_LicenseDecline.Size = new System.Drawing.Size(177, 44);
            this.Button_LicenseDecline.TabIndex = 3;
            this.Button_LicenseDecline.Text = "Я не согласен";
            this.Button_LicenseDecline.UseVisualStyleBackColor = false;
            this.Button_LicenseDecline.Click += new System.EventHandler(this.Button_LicenseDecline_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 491);
            base.Controls.Add(this.Button_LicenseDecline);
            base.Controls.Add(this.Button_LicenseConfirm);
            base.Controls.Add(this.TextBox_LicenseMessage);
            base.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormLicense";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Лицензионное соглашение";
            base.Load += new System.EventHandler(this.FormLicense_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
