/*
 * Hosts the main borderless window for working with marking codes. Its tabs hold a warehouse list,
 * a supplier list, a print list, an error list, a nomenclature list and a message builder. Most
 * handlers pass the form itself, plus a CHECKSIDE or PRINTSIDE value, to a helper object (DMW,
 * PRINT, DMO, USRLOAD, g_MB), and those helpers act on the form's public controls. On load the
 * window stays disabled unless License.txt reads exactly "true"; it then stores today's date in
 * options.txt and may show a daily notification. A one-second timer compares the local version
 * with a downloaded one and blinks a label while they differ, and several labels use the text
 * "ПУСТО" as their no-value marker, which the clear buttons write back and the copy buttons test
 * for.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QRHELPER1213.blocks;
using QRHELPER1213.blocks.PreInit;
using QRHELPER1213.blocks.Reader;
using QRHELPER1213.Forms;
using QRHELPER1213.LocalBD;
using QRHELPER1213.Properties;

namespace QRHelper
{
    public class MainWindow : Form
    {
        /// <summary>
        /// Container for designer-created components such as the CheckerUpdate timer; Dispose
        /// releases it together with the form.
        /// </summary>
        private IContainer components;

        private Button BT_Print;

        private SaveFileDialog saveFileDialog1;

        private TabPage PrintFile;

        private TabPage Checker;

        private Label label_Copyright;

        private Label label10;

        private Label label12;

        private Button _bt_about;

        private PictureBox pictureBox1;

        private Label label1;

        private Label label2;

        private Label label7;

        private Label label8;

        private Button _bt_copyGTIN;

        private Button _bt_copyGTINpost;

        private Label label9;

        private GroupBox groupBox4;

        private GroupBox groupBox5;

        private Button _bt_inputDM_sklad;

        private Button button13;

        private Button button14;

        private TabPage ErrorDM;

        private Label label14;
        /// <summary>
        /// Supplies the notifications shown by TodayMessage; the constructor gives it this form
        /// through NotifyInit after all labels are filled.
        /// </summary>
        public Initializ g_Init = new Initializ();

        public Label _lb_currver;

        public Label _lb_username;

        public ListBox SkladList;

        public ListBox PostList;

        public ListBox PrinterList;

        public ListBox _lb_ERROR_DM;

        /// <summary>
        /// Helper objects taken from Initializ's static fields when the form is built; the handlers
        /// below pass this form to them rather than keeping list state here.
        /// </summary>
        public UserLoader USRLOAD = Initializ.USRLOAD;

        public Printer PRINT = Initializ.PRNT;

        public DMWorker DMW = Initializ.DMW;

        public DMOuter DMO = Initializ.DMO;

        public Label LABL_POSTList_Counter;

        public Label GTINSkladOutput;

        public Label GTINPostOutput;

        public TabControl _tc_MainTabControl;

        public Label LABL_PrintList_Counter;

        public Label LABL_ERRORList_Counter;

        public Button _bt_Check_output;

        public Button button1;

        public Button button3;

        public Button button9;

        public Button button11;

        public Button button15;

        private Button button16;

        public Button _bt_exit;

        public PictureBox UserAvatar;

        /// <summary>
        /// Holds the three message arrays TodayMessage picks from at random.
        /// </summary>
        public GreetengMessages GM = new GreetengMessages();

        private PictureBox pictureBox2;

        private Label label11;

        public Panel MenuPanel;

        private GroupBox groupBox3;

        private Label label17;

        private Label label6;

        private Button button20;

        /// <summary>
        /// GDI call that builds the rounded-rectangle region the constructor applies to the
        /// borderless window.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern nint CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public Label CountDublesItems;

        public Label CountItemsList;

        public ListBox ItemsCheckList;

        private GroupBox groupBox7;

        public ListBox ItemsDoublesOut;

        private Button button21;

        public Button BT_Menu_CheckDM;

        public Label LB_MW_SN_SKLD_Out;

        private Label label18;

        private Label label20;

        public Label LB_MW_SN_POST_Out;

        private GroupBox groupBox6;

        public Button SerialNumberCopy;

        private Button button19;

        public Label DMOSerialNumber;

        private Label label15;

        public Label DMOGTIN;

        private Label label16;

        private GroupBox groupBox1;

        public PictureBox BarCodeOut;

        private Button DMOutCleaner;

        public PictureBox _tb_dm_output;

        public Label LABL_PRINTList_PerPosition;

        private Label LABL_PRINTList_SelectPosition;

        public string DateToday = "";

        /// <summary>
        /// Raw text of options.txt as read in Form1_Load, which is the date written on the previous
        /// run; TodayMessage compares it with the date passed in.
        /// </summary>
        public string DateRead = "";

        /// <summary>
        /// Blink toggle for the update label: CheckerUpdate_Tick flips it between 1 and 2 and picks
        /// the colour from it, and starting at 2 makes the first tick use DimGray.
        /// </summary>
        public int g_Stepper = 2;

        public Label LABL_SKLDList_Counter;

        private Label label4;

        public GroupBox GB_SKLDItemName;

        public TextBox TB_SKLDItemName;

        public CheckBox CB_GTINPrintToSKLD;

        private Button BT_PrintInFile;

        public TabPage ItemsCheck;

        private Button button4;

        private Button button2;

        private Button button5;

        private Button button7;
        public Button _bt_PrintQR;

        public Button ITMNListCheck;

        public Label label_UpdateInfo;

        private Timer CheckerUpdate;

        private GroupBox groupBox2;

        private GroupBox groupBox8;

        private Button button6;

        private Panel panel1;

        private TabPage tab_MessageBuilder;

        private GroupBox groupBox9;

        public TextBox text_CompileMessageBulider;

        public TextBox text_PostDocNo;

        public Label label3;

        public TextBox text_PostName;

        public Label label5;

        public TextBox text_MessageBody;

        public Label label13;

        public GroupBox groupBox10;

        public Button button_BuildMessage;

        public CheckBox check_GreetInMB;

        public Label label19;

        public Button button_CopyCompileMessage;

        /// <summary>
        /// Builds the message-builder tab's output; the checkbox and button handlers near the end
        /// forward to it with this form.
        /// </summary>
        public MessageBuilder g_MB = new MessageBuilder();

        public ReaderHandler g_RH = new ReaderHandler();

        public OpenFileDialog of_DialogOpenFile;

        private Button button_OpenFile;

        public ProgressBar progress_FileImport;

        public MainWindow()
        {
            InitializeComponent();
            // With no system frame there is no title bar, so Mover handles dragging and the custom
            // buttons handle closing and minimising.
            FormBorderStyle = FormBorderStyle.None;
            // Clips the window to a rectangle with 20-pixel rounded corners sized from the current
            // Width and Height, so this must run after InitializeComponent has set the size.
            base.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, base.Width, base.Height, 20, 20));
            _lb_currver.Text = "Final Release : ver. " + VersionInit.ControlVer;
            _lb_username.Text = PreInitializ.USRNAME;
            base.Text = "DMHelper | Помощник при работе с кодами маркировки";
            // Form1_Load disables the form again and re-enables it only when the license check
            // passes.
            base.Enabled = true;
            // The upper year of the range comes from the clock at start-up.
            label_Copyright.Text = "Copyright \u0098© 2022 - " + DateTime.Now.ToString("yyyy") + " | SAMPLESTUDIO";
            CheckerUpdate.Enabled = true;
            // Called last, after every label has been filled.
            g_Init.NotifyInit(this);
        }

        private void BT_Print_Click(object sender, EventArgs e)
        {
            PRINT.PrintOutput(this, MainWindow.PRINTSIDE.FULL);
        }

        private void BT_ExitClick(object sender, EventArgs e)
        {
            CheckerUpdate.Enabled = false;
            Application.Exit();
        }

        private void _bt_PrintQR_Click(object sender, EventArgs e)
        {
            // Index 1 is the PrintFile tab, given the order in which InitializeComponent adds the
            // tabs.
            _tc_MainTabControl.SelectedIndex = 1;
        }

        private void _bt_checkQR_Click(object sender, EventArgs e)
        {
            // Index 0 is the Checker tab.
            _tc_MainTabControl.SelectedIndex = 0;
        }

        [STAThread]
        public void Form1_Load(object sender, EventArgs e)
        {
            // The form stays disabled unless License.txt exists and its whole content is exactly
            // "true"; other text, a trailing newline or a read error leaves every control
            // inactive.
            Enabled = false;
            try
            {
                StreamReader streamReader = new StreamReader("License.txt");
                string text = streamReader.ReadToEnd();
                streamReader.Close();
                if (text == "true")
                {
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable license file only shows the message, and loading
                // continues with the form still disabled.
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            string optionsPath = "options.txt";
            // Today's date in the current culture's short date format; this same string is written
            // to options.txt and compared on the next run.
            string today = DateTime.Now.ToString("d");
            try
            {
                StreamReader streamReader2 = new StreamReader(optionsPath);
                // On a read failure DateRead keeps its initial value, and the message box reports
                // the error.
                DateRead = streamReader2.ReadToEnd();
                streamReader2.Close();
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message, "Ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            FileInfo fileInfo = new FileInfo(optionsPath);
            // The writer opens and truncates options.txt immediately, so the previous date must
            // already have been read into DateRead before this line runs.
            StreamWriter streamWriter = new StreamWriter(optionsPath);
            if (!fileInfo.Exists)
            {
                try
                {
                    streamWriter.Write(today);
                    streamWriter.Close();
                    // Passes a fixed date string instead of today's date, so TodayMessage shows a
                    // message whenever that string differs from DateRead.
                    TodayMessage("01.01.1001", DateRead);
                }
                catch (Exception value)
                {
                    Console.WriteLine(value);
                }
            }
            else
            {
                streamWriter.Write(today);
                streamWriter.Close();
                // A restart on the same day passes two equal strings and shows nothing; the first
                // start on a new day shows one message.
                TodayMessage(today, DateRead);
            }
            // The window always opens on the Checker tab.
            _tc_MainTabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows at most one notification per call, and only when the two dates differ. The Windows
        /// user name selects the source: two specific names get the high- and mid-level arrays, a
        /// third gets a fixed text followed by Application.Exit, and any other user gets the
        /// low-level array.
        /// </summary>
        private void TodayMessage(string p_DateToday, string p_DateRead)
        {
            string Message = "";
            if (SystemInformation.UserName == "user.one" && p_DateToday != p_DateRead)
            {
                // Next excludes its upper bound, so an array of 5 messages gives indexes 0 to 4;
                // with an empty array Next returns 0 and the index access that follows throws.
                int index = new Random().Next(0, GM.hiLVLmess.Length);
                Message = GM.hiLVLmess[index];
                g_Init.ShowNotification("Сообщение дня!", Message, ToolTipIcon.Info);
            }
            else if (SystemInformation.UserName == "user.two" && p_DateToday != p_DateRead)
            {
                int index2 = new Random().Next(0, GM.midLVLmess.Length);
                Message = GM.midLVLmess[index2];
                g_Init.ShowNotification("Сообщение дня!", Message, ToolTipIcon.Info);
            }
            else if (SystemInformation.UserName == "user.three" && p_DateToday != p_DateRead)
            {
                Message = "Вы забанены!!! Для вас приложение более не доступно!";
                g_Init.ShowNotification("Сообщение дня!", Message, ToolTipIcon.Info);
                Application.Exit();
            }
            else if (p_DateToday != p_DateRead)
            {
                int index3 = new Random().Next(0, GM.lowLVLmess.Length);
                Message = GM.lowLVLmess[index3];
                g_Init.ShowNotification("Сообщение дня!", Message, ToolTipIcon.Info);
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
            USRLOAD.About(this);
        }

        /// <summary>
        /// Wired to the form's MouseDown. It releases mouse capture and hands WndProc a non-client
        /// left-button press on the caption (message 161, hit-test 2), so Windows treats the press
        /// as a title-bar drag and moves the borderless window.
        /// </summary>
        public void Mover(object sender, MouseEventArgs e)
        {
            Capture = false;
            Message m = Message.Create(base.Handle, 161, new IntPtr(2), IntPtr.Zero);
            WndProc(ref m);
        }

        private void _bt_about_Click(object sender, EventArgs e)
        {
            USRLOAD.About(this);
        }

        private void _bt_Check_output_Click(object sender, EventArgs e)
        {
            PRINT.PrintOutput(this, MainWindow.PRINTSIDE.POST);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs the supplier-list check; button9_Click runs the same check for the warehouse
            // list.
            DMW.Checker(this, MainWindow.CHECKSIDE.POST);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Resets the supplier side: after Clear the counter shows 0, and the GTIN and serial
            // labels return to the "ПУСТО" marker that _bt_copyGTINpost_Click tests for.
            PostList.Items.Clear();
            LABL_POSTList_Counter.Text = PostList.Items.Count.ToString();
            GTINPostOutput.Text = "ПУСТО";
            LB_MW_SN_POST_Out.Text = "ПУСТО";
        }

        private void button5_Click(object sender, EventArgs e)
        {
            _tc_MainTabControl.SelectedIndex = 3;
        }

        private void _bt_inputDM_sklad_Click(object sender, EventArgs e)
        {
            DMW.CPButton(this, MainWindow.CHECKSIDE.SKLAD);
        }

        private void _bt_copyGTIN_Click(object sender, EventArgs e)
        {
            // "ПУСТО" means no code is selected, so an error box is shown instead of copying the
            // marker text to the clipboard.
            if (GTINSkladOutput.Text == "ПУСТО")
            {
                MessageBox.Show("Нет GTIN для копирования", "Ошибка GTIN!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Clipboard.SetText(GTINSkladOutput.Text);
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            DMW.CPButton(this, MainWindow.CHECKSIDE.POST);
        }

        /// <summary>
        /// Key handling for every list lives in DMW.CopyPaster; the CHECKSIDE value tells it which
        /// list raised the key.
        /// </summary>
        public void SkladList_KeyDown(object sender, KeyEventArgs e)
        {
            DMW.CopyPaster(this, e, MainWindow.CHECKSIDE.SKLAD);
        }

        private void PostList_KeyDown(object sender, KeyEventArgs e)
        {
            DMW.CopyPaster(this, e, MainWindow.CHECKSIDE.POST);
        }

        private void _bt_copyGTINpost_Click(object sender, EventArgs e)
        {
            if (GTINPostOutput.Text == "ПУСТО")
            {
                MessageBox.Show("Нет GTIN для копирования", "Ошибка GTIN!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Clipboard.SetText(GTINPostOutput.Text);
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            DMW.Checker(this, MainWindow.CHECKSIDE.SKLAD);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            PRINT.PrintOutput(this, MainWindow.PRINTSIDE.SKLAD);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Empties the print list first, so USRLOAD.CountUploader runs against the emptied
            // list.
            PrinterList.Items.Clear();
            USRLOAD.CountUploader(this);
        }

        private void button14_Click(object sender, EventArgs e)
        {
            DMW.CPButton(this, MainWindow.CHECKSIDE.PRINTER);
        }

        private void PrinterList_KeyDown(object sender, KeyEventArgs e)
        {
            DMW.CopyPaster(this, e, MainWindow.CHECKSIDE.PRINTER);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // Warehouse counterpart of button3_Click; afterwards _bt_copyGTIN_Click sees the
            // marker and refuses to copy.
            SkladList.Items.Clear();
            LABL_SKLDList_Counter.Text = SkladList.Items.Count.ToString();
            GTINSkladOutput.Text = "ПУСТО";
            LB_MW_SN_SKLD_Out.Text = "ПУСТО";
        }

        private void _lb_ERROR_DM_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the selected error entry as plain text; with nothing selected the key
            // is ignored.
            if (e.Control && e.KeyCode == Keys.C && _lb_ERROR_DM.SelectedItem != null)
            {
                string dataString = _lb_ERROR_DM.SelectedItem.ToString();
                Clipboard.SetData(DataFormats.StringFormat, dataString);
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void DMOutputLB_KeyDown(object sender, KeyEventArgs e)
        {
            DMW.CopyPaster(this, e, MainWindow.CHECKSIDE.DMOUTER);
        }

        private void SkladList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of selection asks DMW to refresh the GTIN and serial labels for that
            // list.
            DMW.GTINRewriter(this, MainWindow.CHECKSIDE.SKLAD);
        }

        private void PostList_SelectedIndexChanged(object sender, EventArgs e)
        {
            DMW.GTINRewriter(this, MainWindow.CHECKSIDE.POST);
        }

        private void SerialNumberCopy_Click(object sender, EventArgs e)
        {
            // Copies only when a code has been shown, so the marker text never reaches the
            // clipboard.
            if (DMOSerialNumber.Text != "ПУСТО")
            {
                Clipboard.Clear();
                Clipboard.SetText(DMOSerialNumber.Text);
            }
        }

        private void GTINCopy_Click(object sender, EventArgs e)
        {
            if (DMOGTIN.Text != "ПУСТО")
            {
                Clipboard.Clear();
                Clipboard.SetText(DMOGTIN.Text);
            }
        }

        private void ITMNListCheck_Click(object sender, EventArgs e)
        {
            _tc_MainTabControl.SelectedIndex = 3;
        }

        private void ItemsCheckList_KeyDown(object sender, KeyEventArgs e)
        {
            Initializ.DMW.CopyPaster(this, e, MainWindow.CHECKSIDE.ITEMCHECK);
        }

        private void button21_Click(object sender, EventArgs e)
        {
            // Both lists are cleared before the counters are written, so both labels show 0.
            ItemsDoublesOut.Items.Clear();
            ItemsCheckList.Items.Clear();
            CountDublesItems.Text = ItemsDoublesOut.Items.Count.ToString();
            CountItemsList.Text = ItemsCheckList.Items.Count.ToString();
        }

        private void DMOutCleaner_Click(object sender, EventArgs e)
        {
            // Resets the print tab: empties the list, drops both images, puts the marker back in
            // the GTIN, serial and position labels, and lets CountUploader refresh from the empty
            // list.
            PrinterList.Items.Clear();
            BarCodeOut.Image = null;
            _tb_dm_output.Image = null;
            DMOGTIN.Text = "ПУСТО";
            DMOSerialNumber.Text = "ПУСТО";
            USRLOAD.CountUploader(this);
            LABL_PRINTList_PerPosition.Text = "ПУСТО";
        }

        private void PrinterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips QR and barcode rendering when the list is empty, for example when a
            // clear raises this event.
            if (PrinterList.Items.Count != 0)
            {
                DMO.QRWriter(this);
                DMO.BarCodeWriter(this);
                // Shows the one-based position, so SelectedIndex 2 in a list of 5 gives "3 | 5".
                LABL_PRINTList_PerPosition.Text = $"{PrinterList.SelectedIndex + 1} | {PrinterList.Items.Count}";
            }
        }

        /// <summary>
        /// The item-name group box is visible only while the print-with-barcode box is checked.
        /// </summary>
        private void CB_GTINPrintToSKLD_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_GTINPrintToSKLD.Checked)
            {
                GB_SKLDItemName.Visible = true;
            }
            else
            {
                GB_SKLDItemName.Visible = false;
            }
        }

        private void BT_PrintInFile_Click(object sender, EventArgs e)
        {
            PRINT.PrintOutput(this, MainWindow.PRINTSIDE.FULLFILE);
        }

        private void button20_Click(object sender, EventArgs e)
        {
            DMW.CheckDublsItems(this);
        }

        private void PrinterList_Click(object sender, EventArgs e)
        {
            // Makes the clicked list the highlighted input: all three lists turn white first, then
            // this one takes focus and turns Honeydew.
            InputDMFocusCleaner();
            PrinterList.Focus();
            PrinterList.BackColor = Color.Honeydew;
        }

        public void InputDMFocusCleaner()
        {
            SkladList.BackColor = Color.White;
            PostList.BackColor = Color.White;
            PrinterList.BackColor = Color.White;
        }

        private void SkladList_Click(object sender, EventArgs e)
        {
            InputDMFocusCleaner();
            SkladList.Focus();
            SkladList.BackColor = Color.Honeydew;
        }

        private void PostList_Click(object sender, EventArgs e)
        {
            InputDMFocusCleaner();
            PostList.Focus();
            PostList.BackColor = Color.Honeydew;
        }

        private void label_Copyright_Click(object sender, EventArgs e)
        {
            FormLicense formLicense = new FormLicense();
            formLicense.ShowDialog();
        }

        /// <summary>
        /// Runs every 1000 ms. Both versions lose their dots before conversion, so "1.2.3" becomes
        /// 123, and the test is inequality only, so a local version higher than the downloaded one
        /// also shows the notice. A download or conversion error is traced and ends the tick
        /// without touching the label; finally disposes the client on every path.
        /// </summary>
        private void CheckerUpdate_Tick(object sender, EventArgs e)
        {
            int latestVersion = 0;
            int currentVersion = 0;
            WebClient webClient = new WebClient();
            try
            {
                currentVersion = Convert.ToInt32(VersionInit.ControlVer.Replace(".", ""));
                latestVersion = Convert.ToInt32(webClient.DownloadString("https://updates.example/versions/Release").Replace(".", ""));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return;
            }
            finally
            {
                webClient.Dispose();
            }
            if (currentVersion != latestVersion)
            {
                label_UpdateInfo.Visible = true;
                label_UpdateInfo.Text = "Есть новая версия программы!";
                // While the versions differ, each tick swaps colour and g_Stepper: 2 gives DimGray
                // and becomes 1, then 1 gives Green and becomes 2, so the label blinks once a
                // second.
                if (g_Stepper == 1)
                {
                    label_UpdateInfo.ForeColor = Color.Green;
                    g_Stepper++;
                }
                else
                {
                    label_UpdateInfo.ForeColor = Color.DimGray;
                    g_Stepper--;
                }
            }
            // Hides the notice again once the versions match.
            if (label_UpdateInfo.Visible && currentVersion == latestVersion)
            {
                label_UpdateInfo.Visible = false;
            }
        }

        /// <summary>
        /// The message-builder checkbox and buttons forward to g_MB and pass it this form.
        /// </summary>
        private void check_GreetInMB_CheckedChanged(object sender, EventArgs e)
        {
            g_MB.F_CheckChangeStatus(this);
        }

        private void button_BuildMessage_Click(object sender, EventArgs e)
        {
            g_MB.F_BuildMessage(this);
        }

        private void button_CopyCompileMessage_Click(object sender, EventArgs e)
        {
            g_MB.F_CopyCompileMessage(this);
        }

        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            // Gives the import dialog this form through SetParentForm, then blocks until the modal
            // dialog closes.
            ImportPDFType importPDFType = new ImportPDFType();
            importPDFType.SetParentForm(this);
            importPDFType.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components, including the timer, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Besides placing controls, it wires the handlers above, sets
        /// the timer interval to 1000 ms, and creates the form disabled with Form1_Load and Mover
        /// attached. It adds the tabs in the order Checker, PrintFile, ErrorDM, ItemsCheck,
        /// tab_MessageBuilder, which the SelectedIndex values 0, 1 and 3 depend on. The designer
        /// regenerates this method, so hand edits here can be lost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRHelper.MainWindow));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this._tc_MainTabControl = new System.Windows.Forms.TabControl();
            this.Checker = new System.Windows.Forms.TabPage();
            this.progress_FileImport = new System.Windows.Forms.ProgressBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.GTINSkladOutput = new System.Windows.Forms.Label();
            this.LB_MW_SN_SKLD_Out = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LABL_SKLDList_Counter = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this._bt_inputDM_sklad = new System.Windows.Forms.Button();
            this.SkladList = new System.Windows.Forms.ListBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this._bt_copyGTIN = new System.Windows.Forms.Button();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.GTINPostOutput = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.LABL_POSTList_Counter = new System.Windows.Forms.Label();
            this.LB_MW_SN_POST_Out = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.PostList = new System.Windows.Forms.ListBox();
            this.button3 = new System.Windows.Forms.Button();
            this._bt_Check_output = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this._bt_copyGTINpost = new System.Windows.Forms.Button();
            this.PrintFile = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.CB_GTINPrintToSKLD = new System.Windows.Forms.CheckBox();
            this.GB_SKLDItemName = new System.Windows.Forms.GroupBox();
            this.TB_SKLDItemName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LABL_PRINTList_PerPosition = new System.Windows.Forms.Label();
            this.LABL_PRINTList_SelectPosition = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SerialNumberCopy = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.DMOSerialNumber = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.DMOGTIN = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BarCodeOut = new System.Windows.Forms.PictureBox();
            this._tb_dm_output = new System.Windows.Forms.PictureBox();
            this.button14 = new System.Windows.Forms.Button();
            this.BT_PrintInFile = new System.Windows.Forms.Button();
            this.DMOutCleaner = new System.Windows.Forms.Button();
            this.PrinterList = new System.Windows.Forms.ListBox();
            this.LABL_PrintList_Counter = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.BT_Print = new System.Windows.Forms.Button();
            this.ErrorDM = new System.Windows.Forms.TabPage();
            this.LABL_ERRORList_Counter = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this._lb_ERROR_DM = new System.Windows.Forms.ListBox();
            this.ItemsCheck = new System.Windows.Forms.TabPage();
            this.button21 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ItemsDoublesOut = new System.Windows.Forms.ListBox();
            this.CountDublesItems = new System.Windows.Forms.Label();
            this.CountItemsList = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.ItemsCheckList = new System.Windows.Forms.ListBox();
            this.tab_MessageBuilder = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button_CopyCompileMessage = new System.Windows.Forms.Button();
            this.text_CompileMessageBulider = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.check_GreetInMB = new System.Windows.Forms.CheckBox();
            this.button_BuildMessage = new System.Windows.Forms.Button();
            this.text_MessageBody = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.text_PostName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.text_PostDocNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Copyright = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._lb_currver = new System.Windows.Forms.Label();
            this._lb_username = new System.Windows.Forms.Label();
            this.MenuPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ITMNListCheck = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.BT_Menu_CheckDM = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this._bt_PrintQR = new System.Windows.Forms.Button();
            this._bt_about = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UserAvatar = new System.Windows.Forms.PictureBox();
            this.label_UpdateInfo = new System.Windows.Forms.Label();
            this.CheckerUpdate = new System.Windows.Forms.Timer(this.components);
            this.of_DialogOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.button16 = new System.Windows.Forms.Button();
            this._bt_exit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._tc_MainTabControl.SuspendLayout();
            this.Checker.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.PrintFile.SuspendLayout();
            this.GB_SKLDItemName.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarCodeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tb_dm_output)).BeginInit();
            this.ErrorDM.SuspendLayout();
            this.ItemsCheck.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tab_MessageBuilder.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.MenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _tc_MainTabControl
            // 
            this._tc_MainTabControl.Controls.Add(this.Checker);
            this._tc_MainTabControl.Controls.Add(this.PrintFile);
            this._tc_MainTabControl.Controls.Add(this.ErrorDM);
            this._tc_MainTabControl.Controls.Add(this.ItemsCheck);
            this._tc_MainTabControl.Controls.Add(this.tab_MessageBuilder);
            this._tc_MainTabControl.Font = new System.Drawing.Font("Bahnschrift Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._tc_MainTabControl.Location = new System.Drawing.Point(210, 74);
            this._tc_MainTabControl.Name = "_tc_MainTabControl";
            this._tc_MainTabControl.SelectedIndex = 0;
            this._tc_MainTabControl.Size = new System.Drawing.Size(1391, 789);
            this._tc_MainTabControl.TabIndex = 2;
            // 
            // Checker
            // 
            this.Checker.Controls.Add(this.groupBox5);
            this.Checker.Controls.Add(this.groupBox4);
            this.Checker.Location = new System.Drawing.Point(4, 28);
            this.Checker.Name = "Checker";
            this.Checker.Padding = new System.Windows.Forms.Padding(3);
            this.Checker.Size = new System.Drawing.Size(1383, 757);
            this.Checker.TabIndex = 1;
            this.Checker.Text = "Проверка маркировки";
            this.Checker.UseVisualStyleBackColor = true;
            // 
            // progress_FileImport
            // 
            this.progress_FileImport.Location = new System.Drawing.Point(788, 8);
            this.progress_FileImport.Name = "progress_FileImport";
            this.progress_FileImport.Size = new System.Drawing.Size(680, 10);
            this.progress_FileImport.TabIndex = 43;
            this.progress_FileImport.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button6);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.button5);
            this.groupBox5.Controls.Add(this.button15);
            this.groupBox5.Controls.Add(this._bt_inputDM_sklad);
            this.groupBox5.Controls.Add(this.SkladList);
            this.groupBox5.Controls.Add(this.button11);
            this.groupBox5.Controls.Add(this.button9);
            this.groupBox5.Controls.Add(this._bt_copyGTIN);
            this.groupBox5.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(680, 745);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Отсканированная маркировка ";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(271, 77);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(59, 35);
            this.button6.TabIndex = 41;
            this.button6.Text = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.GTINSkladOutput);
            this.groupBox2.Controls.Add(this.LB_MW_SN_SKLD_Out);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.LABL_SKLDList_Counter);
            this.groupBox2.Location = new System.Drawing.Point(6, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 88);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Информация об выбранном КМ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(71, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 18);
            this.label10.TabIndex = 8;
            this.label10.Text = "GTIN : ";
            // 
            // GTINSkladOutput
            // 
            this.GTINSkladOutput.AutoSize = true;
            this.GTINSkladOutput.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GTINSkladOutput.Location = new System.Drawing.Point(113, 24);
            this.GTINSkladOutput.Name = "GTINSkladOutput";
            this.GTINSkladOutput.Size = new System.Drawing.Size(51, 18);
            this.GTINSkladOutput.TabIndex = 9;
            this.GTINSkladOutput.Text = "ПУСТО";
            this.GTINSkladOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LB_MW_SN_SKLD_Out
            // 
            this.LB_MW_SN_SKLD_Out.AutoSize = true;
            this.LB_MW_SN_SKLD_Out.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LB_MW_SN_SKLD_Out.Location = new System.Drawing.Point(113, 42);
            this.LB_MW_SN_SKLD_Out.Name = "LB_MW_SN_SKLD_Out";
            this.LB_MW_SN_SKLD_Out.Size = new System.Drawing.Size(51, 18);
            this.LB_MW_SN_SKLD_Out.TabIndex = 28;
            this.LB_MW_SN_SKLD_Out.Text = "ПУСТО";
            this.LB_MW_SN_SKLD_Out.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(13, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 18);
            this.label18.TabIndex = 27;
            this.label18.Text = "Serial number : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 18);
            this.label7.TabIndex = 17;
            this.label7.Text = "Количество КМ : ";
            // 
            // LABL_SKLDList_Counter
            // 
            this.LABL_SKLDList_Counter.AutoSize = true;
            this.LABL_SKLDList_Counter.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LABL_SKLDList_Counter.Location = new System.Drawing.Point(113, 60);
            this.LABL_SKLDList_Counter.Name = "LABL_SKLDList_Counter";
            this.LABL_SKLDList_Counter.Size = new System.Drawing.Size(51, 18);
            this.LABL_SKLDList_Counter.TabIndex = 4;
            this.LABL_SKLDList_Counter.Text = "ПУСТО";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(291, 704);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(39, 35);
            this.button5.TabIndex = 39;
            this.button5.Text = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            // 
            // button15
            // 
            this.button15.FlatAppearance.BorderSize = 0;
            this.button15.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button15.Image = global::QRHELPER1213.Properties.Resources.Clear32x32;
            this.button15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button15.Location = new System.Drawing.Point(119, 674);
            this.button15.Name = "button15";
            this.button15.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button15.Size = new System.Drawing.Size(166, 64);
            this.button15.TabIndex = 26;
            this.button15.TabStop = false;
            this.button15.Text = "Очистка поля\r\nввода КМ склада";
            this.button15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // _bt_inputDM_sklad
            // 
            this._bt_inputDM_sklad.FlatAppearance.BorderSize = 0;
            this._bt_inputDM_sklad.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_inputDM_sklad.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._bt_inputDM_sklad.Image = global::QRHELPER1213.Properties.Resources.PasteIco32;
            this._bt_inputDM_sklad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt_inputDM_sklad.Location = new System.Drawing.Point(508, 66);
            this._bt_inputDM_sklad.Name = "_bt_inputDM_sklad";
            this._bt_inputDM_sklad.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._bt_inputDM_sklad.Size = new System.Drawing.Size(166, 48);
            this._bt_inputDM_sklad.TabIndex = 25;
            this._bt_inputDM_sklad.TabStop = false;
            this._bt_inputDM_sklad.Text = "Вставить КМ";
            this._bt_inputDM_sklad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._bt_inputDM_sklad.UseVisualStyleBackColor = true;
            this._bt_inputDM_sklad.Click += new System.EventHandler(this._bt_inputDM_sklad_Click);
            // 
            // SkladList
            // 
            this.SkladList.BackColor = System.Drawing.SystemColors.Window;
            this.SkladList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SkladList.Font = new System.Drawing.Font("Bahnschrift Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SkladList.FormattingEnabled = true;
            this.SkladList.ItemHeight = 16;
            this.SkladList.Location = new System.Drawing.Point(6, 118);
            this.SkladList.Name = "SkladList";
            this.SkladList.ScrollAlwaysVisible = true;
            this.SkladList.Size = new System.Drawing.Size(668, 548);
            this.SkladList.TabIndex = 23;
            this.SkladList.Click += new System.EventHandler(this.SkladList_Click);
            this.SkladList.SelectedIndexChanged += new System.EventHandler(this.SkladList_SelectedIndexChanged);
            this.SkladList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SkladList_KeyDown);
            // 
            // button11
            // 
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button11.Image = global::QRHELPER1213.Properties.Resources.PrintIco32;
            this.button11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button11.Location = new System.Drawing.Point(336, 675);
            this.button11.Name = "button11";
            this.button11.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button11.Size = new System.Drawing.Size(166, 64);
            this.button11.TabIndex = 22;
            this.button11.TabStop = false;
            this.button11.Text = "Вывести все КМ\r\nсклада\r\nдля печати";
            this.button11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button9
            // 
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button9.Image = global::QRHELPER1213.Properties.Resources.Find_Error32;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.Location = new System.Drawing.Point(508, 675);
            this.button9.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.button9.Name = "button9";
            this.button9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button9.Size = new System.Drawing.Size(166, 64);
            this.button9.TabIndex = 21;
            this.button9.TabStop = false;
            this.button9.Text = "Проверка КМ\r\nна ошибки\r\n(пересканы)";
            this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // _bt_copyGTIN
            // 
            this._bt_copyGTIN.FlatAppearance.BorderSize = 0;
            this._bt_copyGTIN.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_copyGTIN.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._bt_copyGTIN.Image = global::QRHELPER1213.Properties.Resources.CopyIco32;
            this._bt_copyGTIN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt_copyGTIN.Location = new System.Drawing.Point(336, 66);
            this._bt_copyGTIN.Name = "_bt_copyGTIN";
            this._bt_copyGTIN.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._bt_copyGTIN.Size = new System.Drawing.Size(166, 48);
            this._bt_copyGTIN.TabIndex = 0;
            this._bt_copyGTIN.TabStop = false;
            this._bt_copyGTIN.Text = "Копировать GTIN";
            this._bt_copyGTIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._bt_copyGTIN.UseVisualStyleBackColor = true;
            this._bt_copyGTIN.Click += new System.EventHandler(this._bt_copyGTIN_Click);
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.FlatAppearance.BorderSize = 0;
            this.button_OpenFile.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_OpenFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button_OpenFile.Image = global::QRHELPER1213.Properties.Resources.free_icon_pdf_337946;
            this.button_OpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OpenFile.Location = new System.Drawing.Point(1064, 18);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button_OpenFile.Size = new System.Drawing.Size(132, 43);
            this.button_OpenFile.TabIndex = 42;
            this.button_OpenFile.TabStop = false;
            this.button_OpenFile.Text = "Импорт PDF";
            this.button_OpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OpenFile.UseVisualStyleBackColor = true;
            this.button_OpenFile.Visible = true;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.button7);
            this.groupBox4.Controls.Add(this.button13);
            this.groupBox4.Controls.Add(this.PostList);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this._bt_Check_output);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this._bt_copyGTINpost);
            this.groupBox4.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(692, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(680, 745);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Маркировка поставщика ";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.GTINPostOutput);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.LABL_POSTList_Counter);
            this.groupBox8.Controls.Add(this.LB_MW_SN_POST_Out);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Location = new System.Drawing.Point(6, 26);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(259, 88);
            this.groupBox8.TabIndex = 41;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Информация об выбранном КМ";
            // 
            // GTINPostOutput
            // 
            this.GTINPostOutput.AutoSize = true;
            this.GTINPostOutput.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GTINPostOutput.Location = new System.Drawing.Point(113, 24);
            this.GTINPostOutput.Name = "GTINPostOutput";
            this.GTINPostOutput.Size = new System.Drawing.Size(51, 18);
            this.GTINPostOutput.TabIndex = 11;
            this.GTINPostOutput.Text = "ПУСТО";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(6, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 18);
            this.label8.TabIndex = 18;
            this.label8.Text = "Количество КМ : ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(13, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(103, 18);
            this.label20.TabIndex = 27;
            this.label20.Text = "Serial number : ";
            // 
            // LABL_POSTList_Counter
            // 
            this.LABL_POSTList_Counter.AutoSize = true;
            this.LABL_POSTList_Counter.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LABL_POSTList_Counter.Location = new System.Drawing.Point(113, 60);
            this.LABL_POSTList_Counter.Name = "LABL_POSTList_Counter";
            this.LABL_POSTList_Counter.Size = new System.Drawing.Size(51, 18);
            this.LABL_POSTList_Counter.TabIndex = 5;
            this.LABL_POSTList_Counter.Text = "ПУСТО";
            // 
            // LB_MW_SN_POST_Out
            // 
            this.LB_MW_SN_POST_Out.AutoSize = true;
            this.LB_MW_SN_POST_Out.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LB_MW_SN_POST_Out.Location = new System.Drawing.Point(113, 42);
            this.LB_MW_SN_POST_Out.Name = "LB_MW_SN_POST_Out";
            this.LB_MW_SN_POST_Out.Size = new System.Drawing.Size(51, 18);
            this.LB_MW_SN_POST_Out.TabIndex = 28;
            this.LB_MW_SN_POST_Out.Text = "ПУСТО";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(71, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 18);
            this.label12.TabIndex = 10;
            this.label12.Text = "GTIN : ";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(271, 80);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(59, 35);
            this.button7.TabIndex = 40;
            this.button7.Text = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            // 
            // button13
            // 
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button13.Image = global::QRHELPER1213.Properties.Resources.PasteIco32;
            this.button13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button13.Location = new System.Drawing.Point(508, 66);
            this.button13.Name = "button13";
            this.button13.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button13.Size = new System.Drawing.Size(166, 48);
            this.button13.TabIndex = 26;
            this.button13.TabStop = false;
            this.button13.Text = "Вставить КМ";
            this.button13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // PostList
            // 
            this.PostList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PostList.Font = new System.Drawing.Font("Bahnschrift Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostList.FormattingEnabled = true;
            this.PostList.ItemHeight = 16;
            this.PostList.Location = new System.Drawing.Point(6, 118);
            this.PostList.Name = "PostList";
            this.PostList.ScrollAlwaysVisible = true;
            this.PostList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.PostList.Size = new System.Drawing.Size(668, 548);
            this.PostList.TabIndex = 25;
            this.PostList.Click += new System.EventHandler(this.PostList_Click);
            this.PostList.SelectedIndexChanged += new System.EventHandler(this.PostList_SelectedIndexChanged);
            this.PostList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PostList_KeyDown);
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button3.Image = global::QRHELPER1213.Properties.Resources.Clear32x32;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(395, 674);
            this.button3.Name = "button3";
            this.button3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button3.Size = new System.Drawing.Size(166, 64);
            this.button3.TabIndex = 7;
            this.button3.TabStop = false;
            this.button3.Text = "Очистка поля\r\nввода КМ поста.";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // _bt_Check_output
            // 
            this._bt_Check_output.FlatAppearance.BorderSize = 0;
            this._bt_Check_output.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_Check_output.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._bt_Check_output.Image = global::QRHELPER1213.Properties.Resources.PrintIco32;
            this._bt_Check_output.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt_Check_output.Location = new System.Drawing.Point(178, 674);
            this._bt_Check_output.Name = "_bt_Check_output";
            this._bt_Check_output.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._bt_Check_output.Size = new System.Drawing.Size(166, 64);
            this._bt_Check_output.TabIndex = 2;
            this._bt_Check_output.TabStop = false;
            this._bt_Check_output.Text = "Вывести все\r\nКМ поставщика\r\nдля печати";
            this._bt_Check_output.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._bt_Check_output.UseVisualStyleBackColor = true;
            this._bt_Check_output.Click += new System.EventHandler(this._bt_Check_output_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button1.Image = global::QRHELPER1213.Properties.Resources.Find_Error32;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(6, 674);
            this.button1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button1.Size = new System.Drawing.Size(166, 64);
            this.button1.TabIndex = 3;
            this.button1.TabStop = false;
            this.button1.Text = "Проверка КМ\r\nна ошибки\r\n(недоскан.)";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // _bt_copyGTINpost
            // 
            this._bt_copyGTINpost.FlatAppearance.BorderSize = 0;
            this._bt_copyGTINpost.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_copyGTINpost.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._bt_copyGTINpost.Image = global::QRHELPER1213.Properties.Resources.CopyIco32;
            this._bt_copyGTINpost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt_copyGTINpost.Location = new System.Drawing.Point(336, 66);
            this._bt_copyGTINpost.Name = "_bt_copyGTINpost";
            this._bt_copyGTINpost.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._bt_copyGTINpost.Size = new System.Drawing.Size(166, 48);
            this._bt_copyGTINpost.TabIndex = 20;
            this._bt_copyGTINpost.TabStop = false;
            this._bt_copyGTINpost.Text = "Копировать GTIN";
            this._bt_copyGTINpost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._bt_copyGTINpost.UseVisualStyleBackColor = true;
            this._bt_copyGTINpost.Click += new System.EventHandler(this._bt_copyGTINpost_Click);
            // 
            // PrintFile
            // 
            this.PrintFile.Controls.Add(this.button4);
            this.PrintFile.Controls.Add(this.button2);
            this.PrintFile.Controls.Add(this.CB_GTINPrintToSKLD);
            this.PrintFile.Controls.Add(this.GB_SKLDItemName);
            this.PrintFile.Controls.Add(this.LABL_PRINTList_PerPosition);
            this.PrintFile.Controls.Add(this.LABL_PRINTList_SelectPosition);
            this.PrintFile.Controls.Add(this.groupBox6);
            this.PrintFile.Controls.Add(this.groupBox1);
            this.PrintFile.Controls.Add(this.button14);
            this.PrintFile.Controls.Add(this.BT_PrintInFile);
            this.PrintFile.Controls.Add(this.DMOutCleaner);
            this.PrintFile.Controls.Add(this.PrinterList);
            this.PrintFile.Controls.Add(this.LABL_PrintList_Counter);
            this.PrintFile.Controls.Add(this.label9);
            this.PrintFile.Controls.Add(this.BT_Print);
            this.PrintFile.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintFile.Location = new System.Drawing.Point(4, 28);
            this.PrintFile.Name = "PrintFile";
            this.PrintFile.Padding = new System.Windows.Forms.Padding(3);
            this.PrintFile.Size = new System.Drawing.Size(1383, 757);
            this.PrintFile.TabIndex = 0;
            this.PrintFile.Text = "Вывод печати";
            this.PrintFile.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1338, 347);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(39, 35);
            this.button4.TabIndex = 38;
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1338, 188);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 35);
            this.button2.TabIndex = 37;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // CB_GTINPrintToSKLD
            // 
            this.CB_GTINPrintToSKLD.AutoSize = true;
            this.CB_GTINPrintToSKLD.Location = new System.Drawing.Point(1230, 195);
            this.CB_GTINPrintToSKLD.Name = "CB_GTINPrintToSKLD";
            this.CB_GTINPrintToSKLD.Size = new System.Drawing.Size(102, 22);
            this.CB_GTINPrintToSKLD.TabIndex = 35;
            this.CB_GTINPrintToSKLD.Text = "Печать с ШК";
            this.CB_GTINPrintToSKLD.UseVisualStyleBackColor = true;
            this.CB_GTINPrintToSKLD.CheckedChanged += new System.EventHandler(this.CB_GTINPrintToSKLD_CheckedChanged);
            // 
            // GB_SKLDItemName
            // 
            this.GB_SKLDItemName.Controls.Add(this.TB_SKLDItemName);
            this.GB_SKLDItemName.Controls.Add(this.label4);
            this.GB_SKLDItemName.Location = new System.Drawing.Point(894, 6);
            this.GB_SKLDItemName.Name = "GB_SKLDItemName";
            this.GB_SKLDItemName.Size = new System.Drawing.Size(483, 67);
            this.GB_SKLDItemName.TabIndex = 34;
            this.GB_SKLDItemName.TabStop = false;
            this.GB_SKLDItemName.Text = "Ввод номеклатуры шин";
            this.GB_SKLDItemName.Visible = false;
            // 
            // TB_SKLDItemName
            // 
            this.TB_SKLDItemName.Location = new System.Drawing.Point(120, 26);
            this.TB_SKLDItemName.Name = "TB_SKLDItemName";
            this.TB_SKLDItemName.Size = new System.Drawing.Size(348, 26);
            this.TB_SKLDItemName.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 18);
            this.label4.TabIndex = 32;
            this.label4.Text = "Номенклатура :";
            // 
            // LABL_PRINTList_PerPosition
            // 
            this.LABL_PRINTList_PerPosition.AutoSize = true;
            this.LABL_PRINTList_PerPosition.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LABL_PRINTList_PerPosition.Location = new System.Drawing.Point(474, 35);
            this.LABL_PRINTList_PerPosition.Name = "LABL_PRINTList_PerPosition";
            this.LABL_PRINTList_PerPosition.Size = new System.Drawing.Size(55, 19);
            this.LABL_PRINTList_PerPosition.TabIndex = 31;
            this.LABL_PRINTList_PerPosition.Text = "ПУСТО";
            // 
            // LABL_PRINTList_SelectPosition
            // 
            this.LABL_PRINTList_SelectPosition.AutoSize = true;
            this.LABL_PRINTList_SelectPosition.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LABL_PRINTList_SelectPosition.Location = new System.Drawing.Point(340, 35);
            this.LABL_PRINTList_SelectPosition.Name = "LABL_PRINTList_SelectPosition";
            this.LABL_PRINTList_SelectPosition.Size = new System.Drawing.Size(128, 19);
            this.LABL_PRINTList_SelectPosition.TabIndex = 30;
            this.LABL_PRINTList_SelectPosition.Text = "Выделенный КМ : ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.SerialNumberCopy);
            this.groupBox6.Controls.Add(this.button19);
            this.groupBox6.Controls.Add(this.DMOSerialNumber);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.DMOGTIN);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox6.Location = new System.Drawing.Point(7, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(312, 88);
            this.groupBox6.TabIndex = 29;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Информация о КМ";
            // 
            // SerialNumberCopy
            // 
            this.SerialNumberCopy.BackgroundImage = global::QRHELPER1213.Properties.Resources.CopyIco32;
            this.SerialNumberCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SerialNumberCopy.Location = new System.Drawing.Point(276, 47);
            this.SerialNumberCopy.Name = "SerialNumberCopy";
            this.SerialNumberCopy.Size = new System.Drawing.Size(30, 30);
            this.SerialNumberCopy.TabIndex = 15;
            this.SerialNumberCopy.TabStop = false;
            this.SerialNumberCopy.UseVisualStyleBackColor = true;
            this.SerialNumberCopy.Click += new System.EventHandler(this.SerialNumberCopy_Click);
            // 
            // button19
            // 
            this.button19.BackgroundImage = global::QRHELPER1213.Properties.Resources.CopyIco32;
            this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button19.Location = new System.Drawing.Point(276, 20);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(30, 30);
            this.button19.TabIndex = 14;
            this.button19.TabStop = false;
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.GTINCopy_Click);
            // 
            // DMOSerialNumber
            // 
            this.DMOSerialNumber.AutoSize = true;
            this.DMOSerialNumber.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DMOSerialNumber.Location = new System.Drawing.Point(57, 53);
            this.DMOSerialNumber.Name = "DMOSerialNumber";
            this.DMOSerialNumber.Size = new System.Drawing.Size(51, 18);
            this.DMOSerialNumber.TabIndex = 13;
            this.DMOSerialNumber.Text = "ПУСТО";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 18);
            this.label15.TabIndex = 10;
            this.label15.Text = "GTIN : ";
            // 
            // DMOGTIN
            // 
            this.DMOGTIN.AutoSize = true;
            this.DMOGTIN.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DMOGTIN.Location = new System.Drawing.Point(57, 26);
            this.DMOGTIN.Name = "DMOGTIN";
            this.DMOGTIN.Size = new System.Drawing.Size(51, 18);
            this.DMOGTIN.TabIndex = 12;
            this.DMOGTIN.Text = "ПУСТО";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 18);
            this.label16.TabIndex = 11;
            this.label16.Text = "S/N : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BarCodeOut);
            this.groupBox1.Controls.Add(this._tb_dm_output);
            this.groupBox1.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(7, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 634);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Готовый QR";
            // 
            // BarCodeOut
            // 
            this.BarCodeOut.Location = new System.Drawing.Point(6, 26);
            this.BarCodeOut.Name = "BarCodeOut";
            this.BarCodeOut.Size = new System.Drawing.Size(300, 150);
            this.BarCodeOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BarCodeOut.TabIndex = 9;
            this.BarCodeOut.TabStop = false;
            // 
            // _tb_dm_output
            // 
            this._tb_dm_output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._tb_dm_output.Location = new System.Drawing.Point(41, 361);
            this._tb_dm_output.Name = "_tb_dm_output";
            this._tb_dm_output.Size = new System.Drawing.Size(230, 230);
            this._tb_dm_output.TabIndex = 0;
            this._tb_dm_output.TabStop = false;
            // 
            // button14
            // 
            this.button14.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button14.Image = global::QRHELPER1213.Properties.Resources.PasteIco32;
            this.button14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button14.Location = new System.Drawing.Point(1218, 129);
            this.button14.Name = "button14";
            this.button14.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.button14.Size = new System.Drawing.Size(159, 53);
            this.button14.TabIndex = 26;
            this.button14.TabStop = false;
            this.button14.Text = "Вставить КМ";
            this.button14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // BT_PrintInFile
            // 
            this.BT_PrintInFile.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BT_PrintInFile.Image = global::QRHELPER1213.Properties.Resources.PrintIco32;
            this.BT_PrintInFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BT_PrintInFile.Location = new System.Drawing.Point(1218, 229);
            this.BT_PrintInFile.Name = "BT_PrintInFile";
            this.BT_PrintInFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.BT_PrintInFile.Size = new System.Drawing.Size(159, 53);
            this.BT_PrintInFile.TabIndex = 36;
            this.BT_PrintInFile.TabStop = false;
            this.BT_PrintInFile.Text = "Вывод файла\r\nдля печати";
            this.BT_PrintInFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BT_PrintInFile.UseVisualStyleBackColor = true;
            this.BT_PrintInFile.Click += new System.EventHandler(this.BT_PrintInFile_Click);
            // 
            // DMOutCleaner
            // 
            this.DMOutCleaner.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DMOutCleaner.Image = global::QRHELPER1213.Properties.Resources.Clear32x32;
            this.DMOutCleaner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DMOutCleaner.Location = new System.Drawing.Point(1218, 388);
            this.DMOutCleaner.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.DMOutCleaner.Name = "DMOutCleaner";
            this.DMOutCleaner.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DMOutCleaner.Size = new System.Drawing.Size(159, 53);
            this.DMOutCleaner.TabIndex = 8;
            this.DMOutCleaner.TabStop = false;
            this.DMOutCleaner.Text = "Очистка поля\r\nввода КМ";
            this.DMOutCleaner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DMOutCleaner.UseVisualStyleBackColor = true;
            this.DMOutCleaner.Click += new System.EventHandler(this.DMOutCleaner_Click);
            // 
            // PrinterList
            // 
            this.PrinterList.Font = new System.Drawing.Font("Bahnschrift Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrinterList.FormattingEnabled = true;
            this.PrinterList.ItemHeight = 16;
            this.PrinterList.Location = new System.Drawing.Point(325, 88);
            this.PrinterList.Name = "PrinterList";
            this.PrinterList.Size = new System.Drawing.Size(887, 644);
            this.PrinterList.TabIndex = 9;
            this.PrinterList.Click += new System.EventHandler(this.PrinterList_Click);
            this.PrinterList.SelectedIndexChanged += new System.EventHandler(this.PrinterList_SelectedIndexChanged);
            this.PrinterList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrinterList_KeyDown);
            // 
            // LABL_PrintList_Counter
            // 
            this.LABL_PrintList_Counter.AutoSize = true;
            this.LABL_PrintList_Counter.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LABL_PrintList_Counter.Location = new System.Drawing.Point(474, 54);
            this.LABL_PrintList_Counter.Name = "LABL_PrintList_Counter";
            this.LABL_PrintList_Counter.Size = new System.Drawing.Size(55, 19);
            this.LABL_PrintList_Counter.TabIndex = 3;
            this.LABL_PrintList_Counter.Text = "ПУСТО";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(350, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 19);
            this.label9.TabIndex = 2;
            this.label9.Text = "Количество КМ : ";
            // 
            // BT_Print
            // 
            this.BT_Print.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BT_Print.Image = global::QRHELPER1213.Properties.Resources.PrintIco32;
            this.BT_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BT_Print.Location = new System.Drawing.Point(1218, 288);
            this.BT_Print.Name = "BT_Print";
            this.BT_Print.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.BT_Print.Size = new System.Drawing.Size(159, 53);
            this.BT_Print.TabIndex = 0;
            this.BT_Print.TabStop = false;
            this.BT_Print.Text = "Печать КМ";
            this.BT_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BT_Print.UseVisualStyleBackColor = true;
            this.BT_Print.Click += new System.EventHandler(this.BT_Print_Click);
            // 
            // ErrorDM
            // 
            this.ErrorDM.Controls.Add(this.LABL_ERRORList_Counter);
            this.ErrorDM.Controls.Add(this.label14);
            this.ErrorDM.Controls.Add(this._lb_ERROR_DM);
            this.ErrorDM.Location = new System.Drawing.Point(4, 28);
            this.ErrorDM.Name = "ErrorDM";
            this.ErrorDM.Size = new System.Drawing.Size(1383, 757);
            this.ErrorDM.TabIndex = 4;
            this.ErrorDM.Text = "Ошибочные КМ";
            this.ErrorDM.UseVisualStyleBackColor = true;
            // 
            // LABL_ERRORList_Counter
            // 
            this.LABL_ERRORList_Counter.AutoSize = true;
            this.LABL_ERRORList_Counter.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LABL_ERRORList_Counter.Location = new System.Drawing.Point(120, 18);
            this.LABL_ERRORList_Counter.Name = "LABL_ERRORList_Counter";
            this.LABL_ERRORList_Counter.Size = new System.Drawing.Size(55, 19);
            this.LABL_ERRORList_Counter.TabIndex = 14;
            this.LABL_ERRORList_Counter.Text = "ПУСТО";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(1, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(118, 19);
            this.label14.TabIndex = 13;
            this.label14.Text = "Количество КМ : ";
            // 
            // _lb_ERROR_DM
            // 
            this._lb_ERROR_DM.Font = new System.Drawing.Font("Bahnschrift Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._lb_ERROR_DM.FormattingEnabled = true;
            this._lb_ERROR_DM.ItemHeight = 16;
            this._lb_ERROR_DM.Location = new System.Drawing.Point(6, 40);
            this._lb_ERROR_DM.Name = "_lb_ERROR_DM";
            this._lb_ERROR_DM.Size = new System.Drawing.Size(1371, 692);
            this._lb_ERROR_DM.TabIndex = 0;
            this._lb_ERROR_DM.KeyDown += new System.Windows.Forms.KeyEventHandler(this._lb_ERROR_DM_KeyDown);
            // 
            // ItemsCheck
            // 
            this.ItemsCheck.Controls.Add(this.button21);
            this.ItemsCheck.Controls.Add(this.groupBox7);
            this.ItemsCheck.Controls.Add(this.CountDublesItems);
            this.ItemsCheck.Controls.Add(this.CountItemsList);
            this.ItemsCheck.Controls.Add(this.label17);
            this.ItemsCheck.Controls.Add(this.label6);
            this.ItemsCheck.Controls.Add(this.button20);
            this.ItemsCheck.Controls.Add(this.ItemsCheckList);
            this.ItemsCheck.Location = new System.Drawing.Point(4, 28);
            this.ItemsCheck.Name = "ItemsCheck";
            this.ItemsCheck.Size = new System.Drawing.Size(1383, 757);
            this.ItemsCheck.TabIndex = 5;
            this.ItemsCheck.Text = "Проверка номенклатур";
            this.ItemsCheck.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.Image = global::QRHELPER1213.Properties.Resources.Clear32x32;
            this.button21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button21.Location = new System.Drawing.Point(56, 534);
            this.button21.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.button21.Name = "button21";
            this.button21.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.button21.Size = new System.Drawing.Size(321, 56);
            this.button21.TabIndex = 8;
            this.button21.TabStop = false;
            this.button21.Text = "Очистить список";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ItemsDoublesOut);
            this.groupBox7.Location = new System.Drawing.Point(3, 187);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(414, 341);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Вывод дубликатов номенклатур";
            // 
            // ItemsDoublesOut
            // 
            this.ItemsDoublesOut.Font = new System.Drawing.Font("Bahnschrift Light Condensed", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ItemsDoublesOut.FormattingEnabled = true;
            this.ItemsDoublesOut.ItemHeight = 16;
            this.ItemsDoublesOut.Location = new System.Drawing.Point(6, 26);
            this.ItemsDoublesOut.Name = "ItemsDoublesOut";
            this.ItemsDoublesOut.Size = new System.Drawing.Size(402, 308);
            this.ItemsDoublesOut.TabIndex = 6;
            this.ItemsDoublesOut.TabStop = false;
            // 
            // CountDublesItems
            // 
            this.CountDublesItems.AutoSize = true;
            this.CountDublesItems.Location = new System.Drawing.Point(323, 80);
            this.CountDublesItems.Name = "CountDublesItems";
            this.CountDublesItems.Size = new System.Drawing.Size(18, 19);
            this.CountDublesItems.TabIndex = 5;
            this.CountDublesItems.Text = "0";
            // 
            // CountItemsList
            // 
            this.CountItemsList.AutoSize = true;
            this.CountItemsList.Location = new System.Drawing.Point(323, 48);
            this.CountItemsList.Name = "CountItemsList";
            this.CountItemsList.Size = new System.Drawing.Size(18, 19);
            this.CountItemsList.TabIndex = 4;
            this.CountItemsList.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(122, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(195, 19);
            this.label17.TabIndex = 2;
            this.label17.Text = "Количество дубликатов :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "Количество номенклатур :";
            // 
            // button20
            // 
            this.button20.Image = global::QRHELPER1213.Properties.Resources.Find_Error32;
            this.button20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button20.Location = new System.Drawing.Point(56, 125);
            this.button20.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.button20.Name = "button20";
            this.button20.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.button20.Size = new System.Drawing.Size(321, 56);
            this.button20.TabIndex = 3;
            this.button20.TabStop = false;
            this.button20.Text = "Сверить номенклатуры";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // ItemsCheckList
            // 
            this.ItemsCheckList.Font = new System.Drawing.Font("Bahnschrift Light Condensed", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ItemsCheckList.FormattingEnabled = true;
            this.ItemsCheckList.ItemHeight = 16;
            this.ItemsCheckList.Location = new System.Drawing.Point(423, 15);
            this.ItemsCheckList.Name = "ItemsCheckList";
            this.ItemsCheckList.Size = new System.Drawing.Size(949, 724);
            this.ItemsCheckList.TabIndex = 0;
            this.ItemsCheckList.TabStop = false;
            this.ItemsCheckList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsCheckList_KeyDown);
            // 
            // tab_MessageBuilder
            // 
            this.tab_MessageBuilder.Controls.Add(this.groupBox10);
            this.tab_MessageBuilder.Controls.Add(this.groupBox9);
            this.tab_MessageBuilder.Location = new System.Drawing.Point(4, 28);
            this.tab_MessageBuilder.Name = "tab_MessageBuilder";
            this.tab_MessageBuilder.Padding = new System.Windows.Forms.Padding(3);
            this.tab_MessageBuilder.Size = new System.Drawing.Size(1383, 757);
            this.tab_MessageBuilder.TabIndex = 6;
            this.tab_MessageBuilder.Text = "Конструктор сообщений";
            this.tab_MessageBuilder.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button_CopyCompileMessage);
            this.groupBox10.Controls.Add(this.text_CompileMessageBulider);
            this.groupBox10.Location = new System.Drawing.Point(714, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(658, 546);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Скониструированное сообщение";
            // 
            // button_CopyCompileMessage
            // 
            this.button_CopyCompileMessage.Image = global::QRHELPER1213.Properties.Resources.free_icon_copy_3979470;
            this.button_CopyCompileMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_CopyCompileMessage.Location = new System.Drawing.Point(242, 470);
            this.button_CopyCompileMessage.Name = "button_CopyCompileMessage";
            this.button_CopyCompileMessage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.button_CopyCompileMessage.Size = new System.Drawing.Size(182, 52);
            this.button_CopyCompileMessage.TabIndex = 9;
            this.button_CopyCompileMessage.Text = "Скопировать";
            this.button_CopyCompileMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_CopyCompileMessage.UseVisualStyleBackColor = true;
            this.button_CopyCompileMessage.Click += new System.EventHandler(this.button_CopyCompileMessage_Click);
            // 
            // text_CompileMessageBulider
            // 
            this.text_CompileMessageBulider.Enabled = false;
            this.text_CompileMessageBulider.Location = new System.Drawing.Point(6, 26);
            this.text_CompileMessageBulider.Multiline = true;
            this.text_CompileMessageBulider.Name = "text_CompileMessageBulider";
            this.text_CompileMessageBulider.Size = new System.Drawing.Size(646, 426);
            this.text_CompileMessageBulider.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.check_GreetInMB);
            this.groupBox9.Controls.Add(this.button_BuildMessage);
            this.groupBox9.Controls.Add(this.text_MessageBody);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.text_PostName);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.text_PostDocNo);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Location = new System.Drawing.Point(21, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(687, 546);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Данные для сообщения";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(93, 132);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(186, 19);
            this.label19.TabIndex = 8;
            this.label19.Text = "Добавить приветствие: ";
            // 
            // check_GreetInMB
            // 
            this.check_GreetInMB.AutoSize = true;
            this.check_GreetInMB.Location = new System.Drawing.Point(285, 131);
            this.check_GreetInMB.Name = "check_GreetInMB";
            this.check_GreetInMB.Size = new System.Drawing.Size(70, 23);
            this.check_GreetInMB.TabIndex = 7;
            this.check_GreetInMB.Text = "Выкл.";
            this.check_GreetInMB.UseVisualStyleBackColor = true;
            this.check_GreetInMB.CheckedChanged += new System.EventHandler(this.check_GreetInMB_CheckedChanged);
            // 
            // button_BuildMessage
            // 
            this.button_BuildMessage.Image = global::QRHELPER1213.Properties.Resources.free_icon_brickwall_313015;
            this.button_BuildMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_BuildMessage.Location = new System.Drawing.Point(242, 470);
            this.button_BuildMessage.Name = "button_BuildMessage";
            this.button_BuildMessage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.button_BuildMessage.Size = new System.Drawing.Size(182, 52);
            this.button_BuildMessage.TabIndex = 6;
            this.button_BuildMessage.Text = "Построить\r\nсообщение";
            this.button_BuildMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_BuildMessage.UseVisualStyleBackColor = true;
            this.button_BuildMessage.Click += new System.EventHandler(this.button_BuildMessage_Click);
            // 
            // text_MessageBody
            // 
            this.text_MessageBody.Location = new System.Drawing.Point(285, 179);
            this.text_MessageBody.Multiline = true;
            this.text_MessageBody.Name = "text_MessageBody";
            this.text_MessageBody.Size = new System.Drawing.Size(345, 273);
            this.text_MessageBody.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 179);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(139, 19);
            this.label13.TabIndex = 4;
            this.label13.Text = "Тело сообщения: ";
            // 
            // text_PostName
            // 
            this.text_PostName.Location = new System.Drawing.Point(285, 73);
            this.text_PostName.Name = "text_PostName";
            this.text_PostName.Size = new System.Drawing.Size(345, 27);
            this.text_PostName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(222, 19);
            this.label5.TabIndex = 2;
            this.label5.Text = "Наименование поставщика: ";
            // 
            // text_PostDocNo
            // 
            this.text_PostDocNo.Location = new System.Drawing.Point(285, 40);
            this.text_PostDocNo.Name = "text_PostDocNo";
            this.text_PostDocNo.Size = new System.Drawing.Size(345, 27);
            this.text_PostDocNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(212, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Номер заказа поставщику: ";
            // 
            // label_Copyright
            // 
            this.label_Copyright.AutoSize = true;
            this.label_Copyright.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_Copyright.Location = new System.Drawing.Point(57, 866);
            this.label_Copyright.Name = "label_Copyright";
            this.label_Copyright.Size = new System.Drawing.Size(214, 13);
            this.label_Copyright.TabIndex = 4;
            this.label_Copyright.Text = "Copyright © 2023 | SAMPLESTUDIO";
            this.label_Copyright.Click += new System.EventHandler(this.label_Copyright_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bahnschrift Light Condensed", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(230, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 46);
            this.label1.TabIndex = 5;
            this.label1.Text = "DM Helper";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Bahnschrift Light", 13F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(234, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(322, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Помощник при работе c маркировкой";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _lb_currver
            // 
            this._lb_currver.AutoSize = true;
            this._lb_currver.Font = new System.Drawing.Font("Bahnschrift Light", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._lb_currver.ForeColor = System.Drawing.SystemColors.ControlDark;
            this._lb_currver.Location = new System.Drawing.Point(368, 6);
            this._lb_currver.Name = "_lb_currver";
            this._lb_currver.Size = new System.Drawing.Size(51, 12);
            this._lb_currver.TabIndex = 5;
            this._lb_currver.Text = "Alpha ver. ";
            // 
            // _lb_username
            // 
            this._lb_username.AutoSize = true;
            this._lb_username.Font = new System.Drawing.Font("Bahnschrift Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._lb_username.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._lb_username.Location = new System.Drawing.Point(72, 16);
            this._lb_username.Name = "_lb_username";
            this._lb_username.Size = new System.Drawing.Size(149, 19);
            this._lb_username.TabIndex = 13;
            this._lb_username.Text = "____________________";
            this._lb_username.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MenuPanel
            // 
            this.MenuPanel.Controls.Add(this.panel1);
            this.MenuPanel.Controls.Add(this.ITMNListCheck);
            this.MenuPanel.Controls.Add(this.label11);
            this.MenuPanel.Controls.Add(this.BT_Menu_CheckDM);
            this.MenuPanel.Controls.Add(this.pictureBox2);
            this.MenuPanel.Controls.Add(this._bt_PrintQR);
            this.MenuPanel.Controls.Add(this._bt_about);
            this.MenuPanel.Font = new System.Drawing.Font("Bahnschrift SemiLight SemiConde", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MenuPanel.Location = new System.Drawing.Point(-1, 228);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(209, 627);
            this.MenuPanel.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(15, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(182, 1);
            this.panel1.TabIndex = 31;
            // 
            // ITMNListCheck
            // 
            this.ITMNListCheck.FlatAppearance.BorderSize = 0;
            this.ITMNListCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ITMNListCheck.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ITMNListCheck.ForeColor = System.Drawing.Color.Black;
            this.ITMNListCheck.Image = global::QRHELPER1213.Properties.Resources.free_icon_verification_7339314;
            this.ITMNListCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ITMNListCheck.Location = new System.Drawing.Point(15, 164);
            this.ITMNListCheck.Name = "ITMNListCheck";
            this.ITMNListCheck.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ITMNListCheck.Size = new System.Drawing.Size(182, 52);
            this.ITMNListCheck.TabIndex = 30;
            this.ITMNListCheck.TabStop = false;
            this.ITMNListCheck.Text = "Проверка\r\nноменклатур";
            this.ITMNListCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ITMNListCheck.UseVisualStyleBackColor = true;
            this.ITMNListCheck.Click += new System.EventHandler(this.ITMNListCheck_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Bahnschrift Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(69, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 19);
            this.label11.TabIndex = 28;
            this.label11.Text = "Главное меню";
            // 
            // BT_Menu_CheckDM
            // 
            this.BT_Menu_CheckDM.BackColor = System.Drawing.Color.Transparent;
            this.BT_Menu_CheckDM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BT_Menu_CheckDM.FlatAppearance.BorderSize = 0;
            this.BT_Menu_CheckDM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_Menu_CheckDM.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BT_Menu_CheckDM.ForeColor = System.Drawing.Color.Black;
            this.BT_Menu_CheckDM.Image = global::QRHELPER1213.Properties.Resources.free_icon_qr_code_107072;
            this.BT_Menu_CheckDM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BT_Menu_CheckDM.Location = new System.Drawing.Point(15, 51);
            this.BT_Menu_CheckDM.Margin = new System.Windows.Forms.Padding(0);
            this.BT_Menu_CheckDM.Name = "BT_Menu_CheckDM";
            this.BT_Menu_CheckDM.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.BT_Menu_CheckDM.Size = new System.Drawing.Size(182, 52);
            this.BT_Menu_CheckDM.TabIndex = 2;
            this.BT_Menu_CheckDM.TabStop = false;
            this.BT_Menu_CheckDM.Text = "Проверка\r\nмаркировки";
            this.BT_Menu_CheckDM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BT_Menu_CheckDM.UseVisualStyleBackColor = false;
            this.BT_Menu_CheckDM.Click += new System.EventHandler(this._bt_checkQR_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::QRHELPER1213.Properties.Resources.free_icon_menu_bar_10061416;
            this.pictureBox2.Location = new System.Drawing.Point(21, -5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 49);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            // 
            // _bt_PrintQR
            // 
            this._bt_PrintQR.FlatAppearance.BorderSize = 0;
            this._bt_PrintQR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._bt_PrintQR.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_PrintQR.ForeColor = System.Drawing.Color.Black;
            this._bt_PrintQR.Image = global::QRHELPER1213.Properties.Resources.free_icon_tools_and_utensils_443123__1_;
            this._bt_PrintQR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt_PrintQR.Location = new System.Drawing.Point(15, 106);
            this._bt_PrintQR.Name = "_bt_PrintQR";
            this._bt_PrintQR.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this._bt_PrintQR.Size = new System.Drawing.Size(182, 52);
            this._bt_PrintQR.TabIndex = 3;
            this._bt_PrintQR.TabStop = false;
            this._bt_PrintQR.Text = "Вывод\r\nпечати";
            this._bt_PrintQR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._bt_PrintQR.UseVisualStyleBackColor = true;
            this._bt_PrintQR.Click += new System.EventHandler(this._bt_PrintQR_Click);
            // 
            // _bt_about
            // 
            this._bt_about.FlatAppearance.BorderSize = 0;
            this._bt_about.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._bt_about.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_about.ForeColor = System.Drawing.Color.Black;
            this._bt_about.Image = global::QRHELPER1213.Properties.Resources.free_icon_info_6982888;
            this._bt_about.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._bt_about.Location = new System.Drawing.Point(15, 561);
            this._bt_about.Name = "_bt_about";
            this._bt_about.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this._bt_about.Size = new System.Drawing.Size(182, 52);
            this._bt_about.TabIndex = 1;
            this._bt_about.Text = "О программе";
            this._bt_about.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._bt_about.UseVisualStyleBackColor = true;
            this._bt_about.Click += new System.EventHandler(this._bt_about_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UserAvatar);
            this.groupBox3.Controls.Add(this._lb_username);
            this.groupBox3.Location = new System.Drawing.Point(8, 141);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(196, 82);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            // 
            // UserAvatar
            // 
            this.UserAvatar.Image = global::QRHELPER1213.Properties.Resources.LogoUser;
            this.UserAvatar.Location = new System.Drawing.Point(6, 13);
            this.UserAvatar.Name = "UserAvatar";
            this.UserAvatar.Size = new System.Drawing.Size(60, 60);
            this.UserAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UserAvatar.TabIndex = 28;
            this.UserAvatar.TabStop = false;
            // 
            // label_UpdateInfo
            // 
            this.label_UpdateInfo.AutoSize = true;
            this.label_UpdateInfo.Font = new System.Drawing.Font("Bahnschrift Light SemiCondensed", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_UpdateInfo.ForeColor = System.Drawing.Color.DimGray;
            this.label_UpdateInfo.Location = new System.Drawing.Point(5, 108);
            this.label_UpdateInfo.Name = "label_UpdateInfo";
            this.label_UpdateInfo.Size = new System.Drawing.Size(39, 18);
            this.label_UpdateInfo.TabIndex = 29;
            this.label_UpdateInfo.Text = "NULL";
            this.label_UpdateInfo.Visible = false;
            // 
            // CheckerUpdate
            // 
            this.CheckerUpdate.Interval = 1000;
            this.CheckerUpdate.Tick += new System.EventHandler(this.CheckerUpdate_Tick);
            // 
            // of_DialogOpenFile
            // 
            this.of_DialogOpenFile.FileName = "openFileDialog1";
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Transparent;
            this.button16.BackgroundImage = global::QRHELPER1213.Properties.Resources.Hide;
            this.button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button16.FlatAppearance.BorderSize = 0;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Font = new System.Drawing.Font("Bahnschrift SemiBold SemiConden", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button16.ForeColor = System.Drawing.Color.Transparent;
            this.button16.Location = new System.Drawing.Point(1474, 18);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(53, 53);
            this.button16.TabIndex = 14;
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // _bt_exit
            // 
            this._bt_exit.BackColor = System.Drawing.Color.Transparent;
            this._bt_exit.BackgroundImage = global::QRHELPER1213.Properties.Resources.Close;
            this._bt_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._bt_exit.FlatAppearance.BorderSize = 0;
            this._bt_exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._bt_exit.Font = new System.Drawing.Font("Bahnschrift Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._bt_exit.ForeColor = System.Drawing.Color.Transparent;
            this._bt_exit.Location = new System.Drawing.Point(1533, 18);
            this._bt_exit.Name = "_bt_exit";
            this._bt_exit.Size = new System.Drawing.Size(53, 53);
            this._bt_exit.TabIndex = 0;
            this._bt_exit.UseVisualStyleBackColor = false;
            this._bt_exit.Click += new System.EventHandler(this.BT_ExitClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QRHELPER1213.Properties.Resources.NEWLOGO;
            this.pictureBox1.Location = new System.Drawing.Point(3, -33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(231, 119);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1613, 888);
            this.Controls.Add(this.progress_FileImport);
            this.Controls.Add(this.label_UpdateInfo);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_OpenFile);
            this.Controls.Add(this.MenuPanel);
            this.Controls.Add(this.button16);
            this.Controls.Add(this._lb_currver);
            this.Controls.Add(this.label_Copyright);
            this.Controls.Add(this._bt_exit);
            this.Controls.Add(this._tc_MainTabControl);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Enabled = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NULL";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mover);
            this._tc_MainTabControl.ResumeLayout(false);
            this.Checker.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.PrintFile.ResumeLayout(false);
            this.PrintFile.PerformLayout();
            this.GB_SKLDItemName.ResumeLayout(false);
            this.GB_SKLDItemName.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarCodeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tb_dm_output)).EndInit();
            this.ErrorDM.ResumeLayout(false);
            this.ErrorDM.PerformLayout();
            this.ItemsCheck.ResumeLayout(false);
            this.ItemsCheck.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.tab_MessageBuilder.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.MenuPanel.ResumeLayout(false);
            this.MenuPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Tells the DMW methods which list an action applies to: SKLAD and POST for the checker
        /// tab, PRINTER for the print list, DMOUTER from DMOutputLB_KeyDown and ITEMCHECK for the
        /// nomenclature list.
        /// </summary>
        public enum CHECKSIDE
        {
            SKLAD,
            POST,
            PRINTER,
            DMOUTER,
            ITEMCHECK
        }

        public enum ERRORS
        {
            PRINT,
            DUBLS,
            ERRORDM,
            CLEARCP,
            OTHER
        }

        /// <summary>
        /// Selects what PRINT.PrintOutput produces: SKLAD from button11, POST from
        /// _bt_Check_output, FULL from BT_Print and FULLFILE from BT_PrintInFile.
        /// </summary>
        public enum PRINTSIDE
        {
            SKLAD,
            POST,
            FULL,
            FULLFILE
        }

        public enum TEMPLATEPDF
        {
            STALKER,
            BRINEKS,
            POWER,
            TIRETRADE
        }
    }
}
