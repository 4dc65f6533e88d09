using QRHelper;
using System;
using System.Windows.Forms;

namespace QRHELPER1213.blocks
{
    public class MessageBuilder
    {
        public void F_CheckChangeStatus(MainWindow pv_MW)
        {
            pv_MW.check_GreetInMB.Text = pv_MW.check_GreetInMB.Checked ? "Вкл." : "Выкл.";
        }

        public void F_BuildMessage(MainWindow pv_MW)
        {
            if (string.IsNullOrWhiteSpace(pv_MW.text_PostName.Text) || string.IsNullOrWhiteSpace(pv_MW.text_PostDocNo.Text) || string.IsNullOrWhiteSpace(pv_MW.text_MessageBody.Text))
            {
                MessageBox.Show("Заполните все поля:" + Environment.NewLine + "наименование поставщика, номер заказа поставщику и тело сообщения.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string l_Message = "";
            if (pv_MW.check_GreetInMB.Checked)
            {
                l_Message += "Добрый день!" + Environment.NewLine + Environment.NewLine;
            }
            l_Message += "Поставщик : " + pv_MW.text_PostName.Text + Environment.NewLine +
                "Заказ поставщику № " + pv_MW.text_PostDocNo.Text + Environment.NewLine + Environment.NewLine +
                pv_MW.text_MessageBody.Text;
            pv_MW.text_CompileMessageBulider.Text = l_Message;
        }

        public void F_CopyCompileMessage(MainWindow pv_MW)
        {
            if (string.IsNullOrWhiteSpace(pv_MW.text_CompileMessageBulider.Text))
            {
                MessageBox.Show("Нет сообщения для копирования." + Environment.NewLine + "Сначала постройте сообщение.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Clipboard.SetText(pv_MW.text_CompileMessageBulider.Text);
        }
    }
}
