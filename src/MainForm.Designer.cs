namespace Lora_To_4G_win7_debugger
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            端口设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LoadAllParasTripItem = new System.Windows.Forms.ToolStripMenuItem();
            LoadParasFromFileTripItem = new System.Windows.Forms.ToolStripMenuItem();
            SaveAllParasAsFileTripItem = new System.Windows.Forms.ToolStripMenuItem();
            SaveAllCheckedAsFileTripItem = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            IntoCmdSetStrip = new System.Windows.Forms.ToolStripMenuItem();
            RxBoxHEXShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            设置HTTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            FactoryResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            恢复用户默认参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            将当前设备使用参数设为用户默认参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpDTUNoRspTripItem = new System.Windows.Forms.ToolStripMenuItem();
            NowATPwdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            FileComperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            transmitBox = new System.Windows.Forms.GroupBox();
            btSearchDev = new System.Windows.Forms.Button();
            combParity = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            combStop = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            combData = new System.Windows.Forms.ComboBox();
            combBaud = new System.Windows.Forms.ComboBox();
            labelBaud = new System.Windows.Forms.Label();
            combCom = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            labelCmoNum = new System.Windows.Forms.Label();
            tabLog = new System.Windows.Forms.TabControl();
            tabPage3 = new System.Windows.Forms.TabPage();
            txtTxLog = new System.Windows.Forms.TextBox();
            tabPage4 = new System.Windows.Forms.TabPage();
            txtRxLog = new System.Windows.Forms.TextBox();
            btSearchParas = new System.Windows.Forms.Button();
            btSetParas = new System.Windows.Forms.Button();
            btReset = new System.Windows.Forms.Button();
            btIntoCmd = new System.Windows.Forms.Button();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            labelRcvCnt = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            updatetabPage = new System.Windows.Forms.TabPage();
            button6 = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            manSendtabPage = new System.Windows.Forms.TabPage();
            checkBox1 = new System.Windows.Forms.CheckBox();
            mainSendTimeBox = new System.Windows.Forms.TextBox();
            manSendBox = new System.Windows.Forms.TextBox();
            button3 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            labelManSendCnt = new System.Windows.Forms.Label();
            sendHexChkBox = new System.Windows.Forms.CheckBox();
            btManSend = new System.Windows.Forms.Button();
            ETH_Paras = new System.Windows.Forms.TabPage();
            ETH_unSeletAll = new System.Windows.Forms.Button();
            btETHParaShow = new System.Windows.Forms.Button();
            panelETH = new System.Windows.Forms.Panel();
            ETH_SeletAll = new System.Windows.Forms.CheckBox();
            NETATParas = new System.Windows.Forms.TabPage();
            NETATunSeletALL = new System.Windows.Forms.Button();
            btNETATParaShow = new System.Windows.Forms.Button();
            panelNETAT = new System.Windows.Forms.Panel();
            NETATSeletALL = new System.Windows.Forms.CheckBox();
            UART_Paras = new System.Windows.Forms.TabPage();
            UART_unSeletAll = new System.Windows.Forms.Button();
            btUARTParaShow = new System.Windows.Forms.Button();
            panelUART = new System.Windows.Forms.Panel();
            UART_SeletAll = new System.Windows.Forms.CheckBox();
            UT_Paras = new System.Windows.Forms.TabPage();
            UT_unSelectAll = new System.Windows.Forms.Button();
            btUTParaShow = new System.Windows.Forms.Button();
            panelUT = new System.Windows.Forms.Panel();
            UT_SelectAll = new System.Windows.Forms.CheckBox();
            tabParaBoxes = new System.Windows.Forms.TabControl();
            tabGuide = new System.Windows.Forms.TabPage();
            btGuide = new System.Windows.Forms.Button();
            HTTPParas = new System.Windows.Forms.TabPage();
            HTTPunSeletALL = new System.Windows.Forms.Button();
            btHTTPParaShow = new System.Windows.Forms.Button();
            panelHTTP = new System.Windows.Forms.Panel();
            HTTPSeletALL = new System.Windows.Forms.CheckBox();
            tabPageMQTT = new System.Windows.Forms.TabPage();
            btMQTTunSelectALL = new System.Windows.Forms.Button();
            btMQTTParaShow = new System.Windows.Forms.Button();
            panelMQTT = new System.Windows.Forms.Panel();
            MQTTSelectALL = new System.Windows.Forms.CheckBox();
            tabPageLORA1 = new System.Windows.Forms.TabPage();
            panel2 = new System.Windows.Forms.Panel();
            ishexsleeptim = new System.Windows.Forms.CheckBox();
            ishexretransTim = new System.Windows.Forms.CheckBox();
            ishexretransCnt = new System.Windows.Forms.CheckBox();
            ishexpakTim = new System.Windows.Forms.CheckBox();
            ishexlastAddr = new System.Windows.Forms.CheckBox();
            ishexlaskGroup = new System.Windows.Forms.CheckBox();
            ishexnextAddr = new System.Windows.Forms.CheckBox();
            ishexnextGroup = new System.Windows.Forms.CheckBox();
            ishexdstAddr = new System.Windows.Forms.CheckBox();
            ishexdstgroup = new System.Windows.Forms.CheckBox();
            ishexlorapacklen = new System.Windows.Forms.CheckBox();
            ishexlocaddr = new System.Windows.Forms.CheckBox();
            ishexlocgroup = new System.Windows.Forms.CheckBox();
            ishexchannel = new System.Windows.Forms.CheckBox();
            txtpakTim = new System.Windows.Forms.TextBox();
            label61 = new System.Windows.Forms.Label();
            ckonlyrelay = new System.Windows.Forms.CheckBox();
            cktailgetlostpak = new System.Windows.Forms.CheckBox();
            ckserchbfrsend = new System.Windows.Forms.CheckBox();
            ckdelaysend = new System.Windows.Forms.CheckBox();
            ckoutgrouppak = new System.Windows.Forms.CheckBox();
            txtAes = new System.Windows.Forms.TextBox();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            txtretransTim = new System.Windows.Forms.TextBox();
            label64 = new System.Windows.Forms.Label();
            txtretransCnt = new System.Windows.Forms.TextBox();
            label65 = new System.Windows.Forms.Label();
            txtspltdata = new System.Windows.Forms.TextBox();
            label66 = new System.Windows.Forms.Label();
            txtlastAddr = new System.Windows.Forms.TextBox();
            txtlaskGroup = new System.Windows.Forms.TextBox();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            txtnextAddr = new System.Windows.Forms.TextBox();
            txtnextGroup = new System.Windows.Forms.TextBox();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            txtdstAddr = new System.Windows.Forms.TextBox();
            label71 = new System.Windows.Forms.Label();
            txtdstgroup = new System.Windows.Forms.TextBox();
            label72 = new System.Windows.Forms.Label();
            cksendwake = new System.Windows.Forms.CheckBox();
            ckuartrspcfgrst = new System.Windows.Forms.CheckBox();
            ckoutspilit = new System.Windows.Forms.CheckBox();
            ckretrans = new System.Windows.Forms.CheckBox();
            ckoutaddrs = new System.Windows.Forms.CheckBox();
            panel3 = new System.Windows.Forms.Panel();
            rbhsslave = new System.Windows.Forms.RadioButton();
            rbhshst = new System.Windows.Forms.RadioButton();
            txtsleeptim = new System.Windows.Forms.TextBox();
            label73 = new System.Windows.Forms.Label();
            txtlorapacklen = new System.Windows.Forms.TextBox();
            label74 = new System.Windows.Forms.Label();
            txtlocaddr = new System.Windows.Forms.TextBox();
            label75 = new System.Windows.Forms.Label();
            txtlocgroup = new System.Windows.Forms.TextBox();
            label76 = new System.Windows.Forms.Label();
            txtchannel = new System.Windows.Forms.TextBox();
            label77 = new System.Windows.Forms.Label();
            cblorawkmode = new System.Windows.Forms.ComboBox();
            label78 = new System.Windows.Forms.Label();
            cbsendpower = new System.Windows.Forms.ComboBox();
            label79 = new System.Windows.Forms.Label();
            cbairspeed = new System.Windows.Forms.ComboBox();
            label80 = new System.Windows.Forms.Label();
            tabPageFormula = new System.Windows.Forms.TabPage();
            plFormula = new System.Windows.Forms.Panel();
            label19 = new System.Windows.Forms.Label();
            ckloraFmt = new System.Windows.Forms.CheckBox();
            ckuartFmt = new System.Windows.Forms.CheckBox();
            checkBox14 = new System.Windows.Forms.CheckBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            ckuartfmtneten = new System.Windows.Forms.CheckBox();
            ckuartfmtloraen = new System.Windows.Forms.CheckBox();
            label54 = new System.Windows.Forms.Label();
            txtLen2Uart = new System.Windows.Forms.TextBox();
            txtLen1Uart = new System.Windows.Forms.TextBox();
            label55 = new System.Windows.Forms.Label();
            cbtriggeru = new System.Windows.Forms.ComboBox();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            txtUartFormula10 = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            txtUartFormula9 = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            txtUartFormula8 = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            txtUartFormula7 = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            txtUartFormula6 = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            txtUartFormula5 = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            txtUartFormula4 = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            txtUartFormula3 = new System.Windows.Forms.TextBox();
            label39 = new System.Windows.Forms.Label();
            txtUartFormula2 = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            txtUartFormula1 = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            txtUartDtJsonFmt = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cklorafmtneten = new System.Windows.Forms.CheckBox();
            cklorafmtuarten = new System.Windows.Forms.CheckBox();
            label46 = new System.Windows.Forms.Label();
            txtLen2Lora1 = new System.Windows.Forms.TextBox();
            txtLen1Lora1 = new System.Windows.Forms.TextBox();
            label45 = new System.Windows.Forms.Label();
            cbtrigger1 = new System.Windows.Forms.ComboBox();
            label44 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            txtLora1Formula10 = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            txtLora1Formula9 = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            txtLora1Formula8 = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            txtLora1Formula7 = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            txtLora1Formula6 = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            txtLora1Formula5 = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            txtLora1Formula4 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            txtLora1Formula3 = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtLora1Formula2 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtLora1Formula1 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtLora1DtJsonFmt = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            tabTimeSend = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label21 = new System.Windows.Forms.Label();
            txtrsptimlora = new System.Windows.Forms.TextBox();
            btOptSaveLora1 = new System.Windows.Forms.Button();
            button11 = new System.Windows.Forms.Button();
            button12 = new System.Windows.Forms.Button();
            txtSendTimeLora1 = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            button13 = new System.Windows.Forms.Button();
            dataGridView2 = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            chbopenLora1TimSd = new System.Windows.Forms.CheckBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label20 = new System.Windows.Forms.Label();
            txtrsptimuart = new System.Windows.Forms.TextBox();
            btOptSaveUart = new System.Windows.Forms.Button();
            btAddOne = new System.Windows.Forms.Button();
            btSaveTimSdUart = new System.Windows.Forms.Button();
            txtSendTimeUart = new System.Windows.Forms.TextBox();
            label58 = new System.Windows.Forms.Label();
            btInqTimSdUart = new System.Windows.Forms.Button();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            dataIdx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AddData = new System.Windows.Forms.DataGridViewButtonColumn();
            delete = new System.Windows.Forms.DataGridViewButtonColumn();
            chbopenUartTimSd = new System.Windows.Forms.CheckBox();
            tabPageLORA2 = new System.Windows.Forms.TabPage();
            panel6 = new System.Windows.Forms.Panel();
            button17 = new System.Windows.Forms.Button();
            btLora2OutCmd = new System.Windows.Forms.Button();
            btLora2IntoCmd = new System.Windows.Forms.Button();
            textBox3 = new System.Windows.Forms.TextBox();
            label81 = new System.Windows.Forms.Label();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            checkBox5 = new System.Windows.Forms.CheckBox();
            checkBox6 = new System.Windows.Forms.CheckBox();
            panel7 = new System.Windows.Forms.Panel();
            radioButton1 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            panel8 = new System.Windows.Forms.Panel();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton4 = new System.Windows.Forms.RadioButton();
            textBox4 = new System.Windows.Forms.TextBox();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            textBox5 = new System.Windows.Forms.TextBox();
            label84 = new System.Windows.Forms.Label();
            textBox6 = new System.Windows.Forms.TextBox();
            label85 = new System.Windows.Forms.Label();
            textBox7 = new System.Windows.Forms.TextBox();
            label86 = new System.Windows.Forms.Label();
            textBox8 = new System.Windows.Forms.TextBox();
            textBox9 = new System.Windows.Forms.TextBox();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            textBox10 = new System.Windows.Forms.TextBox();
            textBox11 = new System.Windows.Forms.TextBox();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            textBox12 = new System.Windows.Forms.TextBox();
            label91 = new System.Windows.Forms.Label();
            textBox13 = new System.Windows.Forms.TextBox();
            label92 = new System.Windows.Forms.Label();
            checkBox7 = new System.Windows.Forms.CheckBox();
            checkBox8 = new System.Windows.Forms.CheckBox();
            checkBox9 = new System.Windows.Forms.CheckBox();
            checkBox10 = new System.Windows.Forms.CheckBox();
            checkBox11 = new System.Windows.Forms.CheckBox();
            checkBox12 = new System.Windows.Forms.CheckBox();
            checkBox13 = new System.Windows.Forms.CheckBox();
            panel9 = new System.Windows.Forms.Panel();
            radioButton5 = new System.Windows.Forms.RadioButton();
            radioButton6 = new System.Windows.Forms.RadioButton();
            textBox14 = new System.Windows.Forms.TextBox();
            label93 = new System.Windows.Forms.Label();
            textBox15 = new System.Windows.Forms.TextBox();
            label94 = new System.Windows.Forms.Label();
            textBox16 = new System.Windows.Forms.TextBox();
            label95 = new System.Windows.Forms.Label();
            textBox17 = new System.Windows.Forms.TextBox();
            label96 = new System.Windows.Forms.Label();
            textBox18 = new System.Windows.Forms.TextBox();
            label97 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label98 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            label99 = new System.Windows.Forms.Label();
            comboBox3 = new System.Windows.Forms.ComboBox();
            label100 = new System.Windows.Forms.Label();
            button5 = new System.Windows.Forms.Button();
            menuStrip1.SuspendLayout();
            transmitBox.SuspendLayout();
            tabLog.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            updatetabPage.SuspendLayout();
            manSendtabPage.SuspendLayout();
            ETH_Paras.SuspendLayout();
            NETATParas.SuspendLayout();
            UART_Paras.SuspendLayout();
            UT_Paras.SuspendLayout();
            tabParaBoxes.SuspendLayout();
            tabGuide.SuspendLayout();
            HTTPParas.SuspendLayout();
            tabPageMQTT.SuspendLayout();
            tabPageLORA1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            tabPageFormula.SuspendLayout();
            plFormula.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox1.SuspendLayout();
            tabTimeSend.SuspendLayout();
            panel1.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            tabPageLORA2.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            SuspendLayout();
            // 
            // 端口设置ToolStripMenuItem
            // 
            端口设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { LoadAllParasTripItem, LoadParasFromFileTripItem, SaveAllParasAsFileTripItem, SaveAllCheckedAsFileTripItem, FileComperToolStripMenuItem });
            端口设置ToolStripMenuItem.Name = "端口设置ToolStripMenuItem";
            端口设置ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            端口设置ToolStripMenuItem.Text = "参数";
            // 
            // LoadAllParasTripItem
            // 
            LoadAllParasTripItem.Name = "LoadAllParasTripItem";
            LoadAllParasTripItem.Size = new System.Drawing.Size(244, 22);
            LoadAllParasTripItem.Text = "从DTU加载所有参数";
            LoadAllParasTripItem.Click += LoadAllParasTripItem_Click;
            // 
            // LoadParasFromFileTripItem
            // 
            LoadParasFromFileTripItem.Name = "LoadParasFromFileTripItem";
            LoadParasFromFileTripItem.Size = new System.Drawing.Size(244, 22);
            LoadParasFromFileTripItem.Text = "从配置文件加载参数";
            LoadParasFromFileTripItem.Click += LoadParasFromFileTripItem_Click;
            // 
            // SaveAllParasAsFileTripItem
            // 
            SaveAllParasAsFileTripItem.Name = "SaveAllParasAsFileTripItem";
            SaveAllParasAsFileTripItem.Size = new System.Drawing.Size(244, 22);
            SaveAllParasAsFileTripItem.Text = "将当前所有参数保存为配置文件";
            SaveAllParasAsFileTripItem.Click += SaveAllParasAsFileTripItem_Click;
            // 
            // SaveAllCheckedAsFileTripItem
            // 
            SaveAllCheckedAsFileTripItem.Name = "SaveAllCheckedAsFileTripItem";
            SaveAllCheckedAsFileTripItem.Size = new System.Drawing.Size(244, 22);
            SaveAllCheckedAsFileTripItem.Text = "将当前选中参数保存为配置文件";
            SaveAllCheckedAsFileTripItem.Click += SaveAllCheckedAsFileTripItem_Click;
            // 
            // FileComperToolStripMenuItem
            // 
            FileComperToolStripMenuItem.Name = "FileComperToolStripMenuItem";
            FileComperToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            FileComperToolStripMenuItem.Text = "比较两个文件";
            FileComperToolStripMenuItem.Click += FileComperToolStripMenuItem_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 端口设置ToolStripMenuItem, 关于ToolStripMenuItem, 设备ToolStripMenuItem, 帮助ToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            menuStrip1.Size = new System.Drawing.Size(716, 25);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // 关于ToolStripMenuItem
            // 
            关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { IntoCmdSetStrip, RxBoxHEXShowToolStripMenuItem, 设置HTTPToolStripMenuItem, NowATPwdToolStripMenuItem });
            关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            关于ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            关于ToolStripMenuItem.Text = "编辑";
            // 
            // IntoCmdSetStrip
            // 
            IntoCmdSetStrip.Name = "IntoCmdSetStrip";
            IntoCmdSetStrip.Size = new System.Drawing.Size(208, 22);
            IntoCmdSetStrip.Text = "自定义进入配置模式标志";
            IntoCmdSetStrip.Click += IntoCmdSeStrip_Click;
            // 
            // RxBoxHEXShowToolStripMenuItem
            // 
            RxBoxHEXShowToolStripMenuItem.Name = "RxBoxHEXShowToolStripMenuItem";
            RxBoxHEXShowToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            RxBoxHEXShowToolStripMenuItem.Text = "接收日志HEX显示";
            RxBoxHEXShowToolStripMenuItem.Click += RxBoxHEXShowToolStripMenuItem_Click;
            // 
            // 设置HTTPToolStripMenuItem
            // 
            设置HTTPToolStripMenuItem.Name = "设置HTTPToolStripMenuItem";
            设置HTTPToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            设置HTTPToolStripMenuItem.Text = "设置HTTP请求头";
            设置HTTPToolStripMenuItem.Click += httpreqHeaderSet_click;
            // 
            // NowATPwdToolStripMenuItem
            // 
            NowATPwdToolStripMenuItem.Name = "NowATPwdToolStripMenuItem";
            NowATPwdToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            NowATPwdToolStripMenuItem.Text = "AT指令密码";
            NowATPwdToolStripMenuItem.Click += NowATPwdToolStripMenuItem_Click;
            // 
            // 设备ToolStripMenuItem
            // 
            设备ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { FactoryResetToolStripMenuItem, 恢复用户默认参数ToolStripMenuItem, 将当前设备使用参数设为用户默认参数ToolStripMenuItem, VersionToolStripMenuItem });
            设备ToolStripMenuItem.Name = "设备ToolStripMenuItem";
            设备ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            设备ToolStripMenuItem.Text = "设备";
            // 
            // FactoryResetToolStripMenuItem
            // 
            FactoryResetToolStripMenuItem.Name = "FactoryResetToolStripMenuItem";
            FactoryResetToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            FactoryResetToolStripMenuItem.Text = "恢复出厂设置";
            FactoryResetToolStripMenuItem.Click += FactoryResetToolStripMenuItem_Click;
            // 
            // 恢复用户默认参数ToolStripMenuItem
            // 
            恢复用户默认参数ToolStripMenuItem.Name = "恢复用户默认参数ToolStripMenuItem";
            恢复用户默认参数ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            恢复用户默认参数ToolStripMenuItem.Text = "恢复用户默认参数";
            恢复用户默认参数ToolStripMenuItem.Click += userdefReset_click;
            // 
            // 将当前设备使用参数设为用户默认参数ToolStripMenuItem
            // 
            将当前设备使用参数设为用户默认参数ToolStripMenuItem.Name = "将当前设备使用参数设为用户默认参数ToolStripMenuItem";
            将当前设备使用参数设为用户默认参数ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            将当前设备使用参数设为用户默认参数ToolStripMenuItem.Text = "将当前设备使用参数设为用户默认参数";
            将当前设备使用参数设为用户默认参数ToolStripMenuItem.Click += loadAsUserDef_click;
            // 
            // VersionToolStripMenuItem
            // 
            VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            VersionToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            VersionToolStripMenuItem.Text = "查询设备版本";
            VersionToolStripMenuItem.Click += VersionToolStripMenuItem_Click;
            // 
            // 帮助ToolStripMenuItem
            // 
            帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { helpDTUNoRspTripItem });
            帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            帮助ToolStripMenuItem.Text = "帮助";
            // 
            // helpDTUNoRspTripItem
            // 
            helpDTUNoRspTripItem.Name = "helpDTUNoRspTripItem";
            helpDTUNoRspTripItem.Size = new System.Drawing.Size(153, 22);
            helpDTUNoRspTripItem.Text = "DTU 无响应？";
            helpDTUNoRspTripItem.Click += helpDTUNoRspTripItem_Click;
            // 
            // transmitBox
            // 
            transmitBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            transmitBox.Controls.Add(btSearchDev);
            transmitBox.Controls.Add(combParity);
            transmitBox.Controls.Add(label4);
            transmitBox.Controls.Add(combStop);
            transmitBox.Controls.Add(label3);
            transmitBox.Controls.Add(combData);
            transmitBox.Controls.Add(combBaud);
            transmitBox.Controls.Add(labelBaud);
            transmitBox.Controls.Add(combCom);
            transmitBox.Controls.Add(label1);
            transmitBox.Controls.Add(labelCmoNum);
            transmitBox.Location = new System.Drawing.Point(16, 31);
            transmitBox.Name = "transmitBox";
            transmitBox.Size = new System.Drawing.Size(689, 75);
            transmitBox.TabIndex = 3;
            transmitBox.TabStop = false;
            transmitBox.Text = "通讯设置";
            // 
            // btSearchDev
            // 
            btSearchDev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btSearchDev.Location = new System.Drawing.Point(464, 16);
            btSearchDev.Name = "btSearchDev";
            btSearchDev.Size = new System.Drawing.Size(75, 47);
            btSearchDev.TabIndex = 12;
            btSearchDev.Text = "打开串口";
            btSearchDev.UseVisualStyleBackColor = true;
            // 
            // combParity
            // 
            combParity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            combParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combParity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            combParity.FormattingEnabled = true;
            combParity.Items.AddRange(new object[] { "无校验", "奇校验", "偶校验" });
            combParity.Location = new System.Drawing.Point(346, 16);
            combParity.Name = "combParity";
            combParity.Size = new System.Drawing.Size(89, 20);
            combParity.TabIndex = 9;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(299, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 12);
            label4.TabIndex = 8;
            label4.Text = "校验位";
            // 
            // combStop
            // 
            combStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            combStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            combStop.FormattingEnabled = true;
            combStop.Items.AddRange(new object[] { "1", "1.5", "2" });
            combStop.Location = new System.Drawing.Point(200, 43);
            combStop.Name = "combStop";
            combStop.Size = new System.Drawing.Size(89, 20);
            combStop.TabIndex = 7;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(153, 51);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 12);
            label3.TabIndex = 6;
            label3.Text = "停止位";
            // 
            // combData
            // 
            combData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            combData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            combData.FormattingEnabled = true;
            combData.Items.AddRange(new object[] { "7", "8" });
            combData.Location = new System.Drawing.Point(200, 16);
            combData.Name = "combData";
            combData.Size = new System.Drawing.Size(89, 20);
            combData.TabIndex = 5;
            // 
            // combBaud
            // 
            combBaud.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            combBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combBaud.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            combBaud.FormattingEnabled = true;
            combBaud.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600" });
            combBaud.Location = new System.Drawing.Point(53, 43);
            combBaud.Name = "combBaud";
            combBaud.Size = new System.Drawing.Size(89, 20);
            combBaud.TabIndex = 4;
            // 
            // labelBaud
            // 
            labelBaud.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelBaud.AutoSize = true;
            labelBaud.Location = new System.Drawing.Point(6, 49);
            labelBaud.Name = "labelBaud";
            labelBaud.Size = new System.Drawing.Size(41, 12);
            labelBaud.TabIndex = 3;
            labelBaud.Text = "波特率";
            // 
            // combCom
            // 
            combCom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            combCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combCom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            combCom.FormattingEnabled = true;
            combCom.Location = new System.Drawing.Point(53, 18);
            combCom.Name = "combCom";
            combCom.Size = new System.Drawing.Size(89, 20);
            combCom.TabIndex = 2;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(153, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 1;
            label1.Text = "数据位";
            // 
            // labelCmoNum
            // 
            labelCmoNum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelCmoNum.AutoSize = true;
            labelCmoNum.Location = new System.Drawing.Point(6, 24);
            labelCmoNum.Name = "labelCmoNum";
            labelCmoNum.Size = new System.Drawing.Size(41, 12);
            labelCmoNum.TabIndex = 0;
            labelCmoNum.Text = "端口号";
            // 
            // tabLog
            // 
            tabLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabLog.Controls.Add(tabPage3);
            tabLog.Controls.Add(tabPage4);
            tabLog.Location = new System.Drawing.Point(12, 493);
            tabLog.Name = "tabLog";
            tabLog.SelectedIndex = 0;
            tabLog.Size = new System.Drawing.Size(692, 177);
            tabLog.TabIndex = 4;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabPage3.Controls.Add(txtTxLog);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(684, 151);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "发送日志";
            // 
            // txtTxLog
            // 
            txtTxLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTxLog.BackColor = System.Drawing.Color.Linen;
            txtTxLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTxLog.CausesValidation = false;
            txtTxLog.Location = new System.Drawing.Point(0, 0);
            txtTxLog.Multiline = true;
            txtTxLog.Name = "txtTxLog";
            txtTxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtTxLog.Size = new System.Drawing.Size(684, 151);
            txtTxLog.TabIndex = 3;
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabPage4.Controls.Add(txtRxLog);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(684, 151);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "接收日志";
            // 
            // txtRxLog
            // 
            txtRxLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRxLog.BackColor = System.Drawing.Color.Linen;
            txtRxLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRxLog.CausesValidation = false;
            txtRxLog.Location = new System.Drawing.Point(0, 0);
            txtRxLog.Multiline = true;
            txtRxLog.Name = "txtRxLog";
            txtRxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtRxLog.Size = new System.Drawing.Size(684, 151);
            txtRxLog.TabIndex = 4;
            txtRxLog.DoubleClick += txtRxLog_DoubleClick;
            // 
            // btSearchParas
            // 
            btSearchParas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btSearchParas.Location = new System.Drawing.Point(23, 464);
            btSearchParas.Name = "btSearchParas";
            btSearchParas.Size = new System.Drawing.Size(86, 23);
            btSearchParas.TabIndex = 0;
            btSearchParas.Text = "读取参数";
            btSearchParas.UseVisualStyleBackColor = true;
            btSearchParas.Click += btSearchParas_Click;
            // 
            // btSetParas
            // 
            btSetParas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btSetParas.Location = new System.Drawing.Point(115, 464);
            btSetParas.Name = "btSetParas";
            btSetParas.Size = new System.Drawing.Size(86, 23);
            btSetParas.TabIndex = 5;
            btSetParas.Text = "写入参数";
            btSetParas.UseVisualStyleBackColor = true;
            btSetParas.Click += btSetParas_Click;
            // 
            // btReset
            // 
            btReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btReset.Location = new System.Drawing.Point(609, 464);
            btReset.Name = "btReset";
            btReset.Size = new System.Drawing.Size(91, 23);
            btReset.TabIndex = 7;
            btReset.Text = "进入通讯模式";
            btReset.UseVisualStyleBackColor = true;
            btReset.Click += btReset_Click;
            // 
            // btIntoCmd
            // 
            btIntoCmd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btIntoCmd.Location = new System.Drawing.Point(512, 464);
            btIntoCmd.Name = "btIntoCmd";
            btIntoCmd.Size = new System.Drawing.Size(91, 23);
            btIntoCmd.TabIndex = 8;
            btIntoCmd.Text = "进入配置模式";
            btIntoCmd.UseVisualStyleBackColor = true;
            btIntoCmd.Click += btIntoCmd_Click;
            // 
            // linkLabel1
            // 
            linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new System.Drawing.Point(12, 696);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(161, 12);
            linkLabel1.TabIndex = 9;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "公司官网：www.vendor.example";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // linkLabel2
            // 
            linkLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new System.Drawing.Point(483, 696);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(221, 12);
            linkLabel2.TabIndex = 10;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "在线商城http://shop.vendor.example/";
            linkLabel2.LinkClicked += linkLabel2_LinkClicked;
            // 
            // labelRcvCnt
            // 
            labelRcvCnt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelRcvCnt.AutoSize = true;
            labelRcvCnt.Location = new System.Drawing.Point(14, 673);
            labelRcvCnt.Name = "labelRcvCnt";
            labelRcvCnt.Size = new System.Drawing.Size(83, 12);
            labelRcvCnt.TabIndex = 4;
            labelRcvCnt.Text = "接收字节数：0";
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(606, 673);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(91, 23);
            button1.TabIndex = 11;
            button1.Text = "清除接收";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button4
            // 
            button4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button4.Location = new System.Drawing.Point(509, 673);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(91, 23);
            button4.TabIndex = 12;
            button4.Text = "清除发送";
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // updatetabPage
            // 
            updatetabPage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            updatetabPage.Controls.Add(button6);
            updatetabPage.Controls.Add(label2);
            updatetabPage.Controls.Add(textBox1);
            updatetabPage.Location = new System.Drawing.Point(4, 22);
            updatetabPage.Name = "updatetabPage";
            updatetabPage.Size = new System.Drawing.Size(684, 320);
            updatetabPage.TabIndex = 11;
            updatetabPage.Text = "升级";
            // 
            // button6
            // 
            button6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button6.Location = new System.Drawing.Point(574, 122);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(87, 24);
            button6.TabIndex = 19;
            button6.Text = "开始升级";
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(89, 12);
            label2.TabIndex = 14;
            label2.Text = "输入升级代码：";
            // 
            // textBox1
            // 
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBox1.BackColor = System.Drawing.Color.Linen;
            textBox1.Location = new System.Drawing.Point(26, 50);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox1.Size = new System.Drawing.Size(635, 66);
            textBox1.TabIndex = 0;
            // 
            // manSendtabPage
            // 
            manSendtabPage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            manSendtabPage.Controls.Add(checkBox1);
            manSendtabPage.Controls.Add(mainSendTimeBox);
            manSendtabPage.Controls.Add(manSendBox);
            manSendtabPage.Controls.Add(button3);
            manSendtabPage.Controls.Add(button2);
            manSendtabPage.Controls.Add(labelManSendCnt);
            manSendtabPage.Controls.Add(sendHexChkBox);
            manSendtabPage.Controls.Add(btManSend);
            manSendtabPage.Location = new System.Drawing.Point(4, 22);
            manSendtabPage.Name = "manSendtabPage";
            manSendtabPage.Padding = new System.Windows.Forms.Padding(3);
            manSendtabPage.Size = new System.Drawing.Size(684, 320);
            manSendtabPage.TabIndex = 9;
            manSendtabPage.Text = "手动发送数据";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(327, 15);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(72, 16);
            checkBox1.TabIndex = 16;
            checkBox1.Text = "定时发送";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // mainSendTimeBox
            // 
            mainSendTimeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mainSendTimeBox.Location = new System.Drawing.Point(547, 13);
            mainSendTimeBox.Name = "mainSendTimeBox";
            mainSendTimeBox.Size = new System.Drawing.Size(131, 21);
            mainSendTimeBox.TabIndex = 15;
            mainSendTimeBox.Text = "1000";
            // 
            // manSendBox
            // 
            manSendBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            manSendBox.BackColor = System.Drawing.Color.Linen;
            manSendBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            manSendBox.Location = new System.Drawing.Point(8, 40);
            manSendBox.Multiline = true;
            manSendBox.Name = "manSendBox";
            manSendBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            manSendBox.Size = new System.Drawing.Size(670, 106);
            manSendBox.TabIndex = 0;
            manSendBox.TextChanged += manSendBox_TextChanged;
            // 
            // button3
            // 
            button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3.Location = new System.Drawing.Point(450, 154);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(72, 23);
            button3.TabIndex = 13;
            button3.Text = "清除数据";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            // 
            // button2
            // 
            button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2.Location = new System.Drawing.Point(528, 154);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(72, 23);
            button2.TabIndex = 12;
            button2.Text = "清除计数";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // labelManSendCnt
            // 
            labelManSendCnt.AutoSize = true;
            labelManSendCnt.Location = new System.Drawing.Point(110, 16);
            labelManSendCnt.Name = "labelManSendCnt";
            labelManSendCnt.Size = new System.Drawing.Size(83, 12);
            labelManSendCnt.TabIndex = 3;
            labelManSendCnt.Text = "发送字节数：0";
            // 
            // sendHexChkBox
            // 
            sendHexChkBox.AutoSize = true;
            sendHexChkBox.Location = new System.Drawing.Point(8, 15);
            sendHexChkBox.Name = "sendHexChkBox";
            sendHexChkBox.Size = new System.Drawing.Size(96, 16);
            sendHexChkBox.TabIndex = 2;
            sendHexChkBox.Text = "十六进制发送";
            sendHexChkBox.UseVisualStyleBackColor = true;
            sendHexChkBox.CheckedChanged += sendHexChkBox_CheckedChanged;
            // 
            // btManSend
            // 
            btManSend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btManSend.Location = new System.Drawing.Point(606, 154);
            btManSend.Name = "btManSend";
            btManSend.Size = new System.Drawing.Size(72, 23);
            btManSend.TabIndex = 1;
            btManSend.Text = "发送";
            btManSend.UseVisualStyleBackColor = true;
            btManSend.Click += btManSend_Click;
            // 
            // ETH_Paras
            // 
            ETH_Paras.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            ETH_Paras.Controls.Add(ETH_unSeletAll);
            ETH_Paras.Controls.Add(btETHParaShow);
            ETH_Paras.Controls.Add(panelETH);
            ETH_Paras.Controls.Add(ETH_SeletAll);
            ETH_Paras.Location = new System.Drawing.Point(4, 22);
            ETH_Paras.Name = "ETH_Paras";
            ETH_Paras.Padding = new System.Windows.Forms.Padding(3);
            ETH_Paras.Size = new System.Drawing.Size(684, 320);
            ETH_Paras.TabIndex = 3;
            ETH_Paras.Text = "TCP/UDP";
            // 
            // ETH_unSeletAll
            // 
            ETH_unSeletAll.Location = new System.Drawing.Point(60, 3);
            ETH_unSeletAll.Name = "ETH_unSeletAll";
            ETH_unSeletAll.Size = new System.Drawing.Size(52, 20);
            ETH_unSeletAll.TabIndex = 9;
            ETH_unSeletAll.Text = "全不选";
            ETH_unSeletAll.UseVisualStyleBackColor = true;
            // 
            // btETHParaShow
            // 
            btETHParaShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btETHParaShow.Location = new System.Drawing.Point(592, 3);
            btETHParaShow.Name = "btETHParaShow";
            btETHParaShow.Size = new System.Drawing.Size(86, 20);
            btETHParaShow.TabIndex = 5;
            btETHParaShow.Text = "导入参数";
            btETHParaShow.UseVisualStyleBackColor = true;
            btETHParaShow.Click += btParaShow_Click;
            // 
            // panelETH
            // 
            panelETH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelETH.AutoScroll = true;
            panelETH.Location = new System.Drawing.Point(6, 28);
            panelETH.Name = "panelETH";
            panelETH.Size = new System.Drawing.Size(672, 286);
            panelETH.TabIndex = 3;
            // 
            // ETH_SeletAll
            // 
            ETH_SeletAll.AutoSize = true;
            ETH_SeletAll.Location = new System.Drawing.Point(6, 6);
            ETH_SeletAll.Name = "ETH_SeletAll";
            ETH_SeletAll.Size = new System.Drawing.Size(48, 16);
            ETH_SeletAll.TabIndex = 2;
            ETH_SeletAll.Text = "全选";
            ETH_SeletAll.UseVisualStyleBackColor = true;
            // 
            // NETATParas
            // 
            NETATParas.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            NETATParas.Controls.Add(NETATunSeletALL);
            NETATParas.Controls.Add(btNETATParaShow);
            NETATParas.Controls.Add(panelNETAT);
            NETATParas.Controls.Add(NETATSeletALL);
            NETATParas.Location = new System.Drawing.Point(4, 22);
            NETATParas.Name = "NETATParas";
            NETATParas.Padding = new System.Windows.Forms.Padding(3);
            NETATParas.Size = new System.Drawing.Size(684, 320);
            NETATParas.TabIndex = 2;
            NETATParas.Text = "网络AT";
            // 
            // NETATunSeletALL
            // 
            NETATunSeletALL.Location = new System.Drawing.Point(60, 3);
            NETATunSeletALL.Name = "NETATunSeletALL";
            NETATunSeletALL.Size = new System.Drawing.Size(52, 20);
            NETATunSeletALL.TabIndex = 9;
            NETATunSeletALL.Text = "全不选";
            NETATunSeletALL.UseVisualStyleBackColor = true;
            // 
            // btNETATParaShow
            // 
            btNETATParaShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btNETATParaShow.Location = new System.Drawing.Point(592, 3);
            btNETATParaShow.Name = "btNETATParaShow";
            btNETATParaShow.Size = new System.Drawing.Size(86, 20);
            btNETATParaShow.TabIndex = 5;
            btNETATParaShow.Text = "导入参数";
            btNETATParaShow.UseVisualStyleBackColor = true;
            btNETATParaShow.Click += btParaShow_Click;
            // 
            // panelNETAT
            // 
            panelNETAT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelNETAT.AutoScroll = true;
            panelNETAT.Location = new System.Drawing.Point(6, 28);
            panelNETAT.Name = "panelNETAT";
            panelNETAT.Size = new System.Drawing.Size(672, 286);
            panelNETAT.TabIndex = 3;
            // 
            // NETATSeletALL
            // 
            NETATSeletALL.AutoSize = true;
            NETATSeletALL.Location = new System.Drawing.Point(6, 6);
            NETATSeletALL.Name = "NETATSeletALL";
            NETATSeletALL.Size = new System.Drawing.Size(48, 16);
            NETATSeletALL.TabIndex = 2;
            NETATSeletALL.Text = "全选";
            NETATSeletALL.UseVisualStyleBackColor = true;
            // 
            // UART_Paras
            // 
            UART_Paras.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            UART_Paras.Controls.Add(UART_unSeletAll);
            UART_Paras.Controls.Add(btUARTParaShow);
            UART_Paras.Controls.Add(panelUART);
            UART_Paras.Controls.Add(UART_SeletAll);
            UART_Paras.Location = new System.Drawing.Point(4, 22);
            UART_Paras.Name = "UART_Paras";
            UART_Paras.Padding = new System.Windows.Forms.Padding(3);
            UART_Paras.Size = new System.Drawing.Size(684, 320);
            UART_Paras.TabIndex = 1;
            UART_Paras.Text = "串口参数";
            // 
            // UART_unSeletAll
            // 
            UART_unSeletAll.Location = new System.Drawing.Point(60, 3);
            UART_unSeletAll.Name = "UART_unSeletAll";
            UART_unSeletAll.Size = new System.Drawing.Size(52, 20);
            UART_unSeletAll.TabIndex = 9;
            UART_unSeletAll.Text = "全不选";
            UART_unSeletAll.UseVisualStyleBackColor = true;
            // 
            // btUARTParaShow
            // 
            btUARTParaShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btUARTParaShow.Location = new System.Drawing.Point(592, 3);
            btUARTParaShow.Name = "btUARTParaShow";
            btUARTParaShow.Size = new System.Drawing.Size(86, 20);
            btUARTParaShow.TabIndex = 4;
            btUARTParaShow.Text = "导入参数";
            btUARTParaShow.UseVisualStyleBackColor = true;
            btUARTParaShow.Click += btParaShow_Click;
            // 
            // panelUART
            // 
            panelUART.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelUART.AutoScroll = true;
            panelUART.BackColor = System.Drawing.Color.Transparent;
            panelUART.Location = new System.Drawing.Point(6, 28);
            panelUART.Name = "panelUART";
            panelUART.Size = new System.Drawing.Size(672, 286);
            panelUART.TabIndex = 3;
            // 
            // UART_SeletAll
            // 
            UART_SeletAll.AutoSize = true;
            UART_SeletAll.Location = new System.Drawing.Point(6, 6);
            UART_SeletAll.Name = "UART_SeletAll";
            UART_SeletAll.Size = new System.Drawing.Size(48, 16);
            UART_SeletAll.TabIndex = 2;
            UART_SeletAll.Text = "全选";
            UART_SeletAll.UseVisualStyleBackColor = true;
            // 
            // UT_Paras
            // 
            UT_Paras.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            UT_Paras.Controls.Add(UT_unSelectAll);
            UT_Paras.Controls.Add(btUTParaShow);
            UT_Paras.Controls.Add(panelUT);
            UT_Paras.Controls.Add(UT_SelectAll);
            UT_Paras.Location = new System.Drawing.Point(4, 22);
            UT_Paras.Name = "UT_Paras";
            UT_Paras.Padding = new System.Windows.Forms.Padding(3);
            UT_Paras.Size = new System.Drawing.Size(684, 320);
            UT_Paras.TabIndex = 0;
            UT_Paras.Text = "通用参数";
            // 
            // UT_unSelectAll
            // 
            UT_unSelectAll.Location = new System.Drawing.Point(60, 3);
            UT_unSelectAll.Name = "UT_unSelectAll";
            UT_unSelectAll.Size = new System.Drawing.Size(52, 20);
            UT_unSelectAll.TabIndex = 8;
            UT_unSelectAll.Text = "全不选";
            UT_unSelectAll.UseVisualStyleBackColor = true;
            // 
            // btUTParaShow
            // 
            btUTParaShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btUTParaShow.Location = new System.Drawing.Point(592, 3);
            btUTParaShow.Name = "btUTParaShow";
            btUTParaShow.Size = new System.Drawing.Size(86, 20);
            btUTParaShow.TabIndex = 5;
            btUTParaShow.Text = "导入参数";
            btUTParaShow.UseVisualStyleBackColor = true;
            btUTParaShow.Click += btParaShow_Click;
            // 
            // panelUT
            // 
            panelUT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelUT.AutoScroll = true;
            panelUT.Location = new System.Drawing.Point(6, 28);
            panelUT.Name = "panelUT";
            panelUT.Size = new System.Drawing.Size(672, 286);
            panelUT.TabIndex = 1;
            // 
            // UT_SelectAll
            // 
            UT_SelectAll.AutoSize = true;
            UT_SelectAll.Location = new System.Drawing.Point(6, 6);
            UT_SelectAll.Name = "UT_SelectAll";
            UT_SelectAll.Size = new System.Drawing.Size(48, 16);
            UT_SelectAll.TabIndex = 0;
            UT_SelectAll.Text = "全选";
            UT_SelectAll.UseVisualStyleBackColor = true;
            // 
            // tabParaBoxes
            // 
            tabParaBoxes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabParaBoxes.Controls.Add(tabGuide);
            tabParaBoxes.Controls.Add(UT_Paras);
            tabParaBoxes.Controls.Add(UART_Paras);
            tabParaBoxes.Controls.Add(NETATParas);
            tabParaBoxes.Controls.Add(ETH_Paras);
            tabParaBoxes.Controls.Add(HTTPParas);
            tabParaBoxes.Controls.Add(tabPageMQTT);
            tabParaBoxes.Controls.Add(tabPageLORA1);
            tabParaBoxes.Controls.Add(tabPageFormula);
            tabParaBoxes.Controls.Add(tabTimeSend);
            tabParaBoxes.Controls.Add(updatetabPage);
            tabParaBoxes.Controls.Add(manSendtabPage);
            tabParaBoxes.Location = new System.Drawing.Point(12, 112);
            tabParaBoxes.Name = "tabParaBoxes";
            tabParaBoxes.SelectedIndex = 0;
            tabParaBoxes.Size = new System.Drawing.Size(692, 346);
            tabParaBoxes.TabIndex = 1;
            tabParaBoxes.Selected += tabParaBoxes_Selected;
            tabParaBoxes.Click += btParaShow_Click;
            // 
            // tabGuide
            // 
            tabGuide.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGuide.Controls.Add(btGuide);
            tabGuide.Location = new System.Drawing.Point(4, 22);
            tabGuide.Name = "tabGuide";
            tabGuide.Padding = new System.Windows.Forms.Padding(3);
            tabGuide.Size = new System.Drawing.Size(684, 320);
            tabGuide.TabIndex = 14;
            tabGuide.Text = "配置向导";
            // 
            // btGuide
            // 
            btGuide.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            btGuide.ForeColor = System.Drawing.Color.RoyalBlue;
            btGuide.Location = new System.Drawing.Point(19, 140);
            btGuide.Name = "btGuide";
            btGuide.Size = new System.Drawing.Size(645, 48);
            btGuide.TabIndex = 0;
            btGuide.Text = "配置向导";
            btGuide.UseVisualStyleBackColor = true;
            btGuide.Click += btGuide_Click;

            // 
            // HTTPParas
            // 
            HTTPParas.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            HTTPParas.Controls.Add(HTTPunSeletALL);
            HTTPParas.Controls.Add(btHTTPParaShow);
            HTTPParas.Controls.Add(panelHTTP);
            HTTPParas.Controls.Add(HTTPSeletALL);
            HTTPParas.Location = new System.Drawing.Point(4, 22);
            HTTPParas.Name = "HTTPParas";
            HTTPParas.Padding = new System.Windows.Forms.Padding(3);
            HTTPParas.Size = new System.Drawing.Size(684, 320);
            HTTPParas.TabIndex = 2;
            HTTPParas.Text = "HTTP";
            // 
            // HTTPunSeletALL
            // 
            HTTPunSeletALL.Location = new System.Drawing.Point(60, 3);
            HTTPunSeletALL.Name = "HTTPunSeletALL";
            HTTPunSeletALL.Size = new System.Drawing.Size(52, 20);
            HTTPunSeletALL.TabIndex = 9;
            HTTPunSeletALL.Text = "全不选";
            HTTPunSeletALL.UseVisualStyleBackColor = true;
            // 
            // btHTTPParaShow
            // 
            btHTTPParaShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btHTTPParaShow.Location = new System.Drawing.Point(592, 3);
            btHTTPParaShow.Name = "btHTTPParaShow";
            btHTTPParaShow.Size = new System.Drawing.Size(86, 20);
            btHTTPParaShow.TabIndex = 5;
            btHTTPParaShow.Text = "导入参数";
            btHTTPParaShow.UseVisualStyleBackColor = true;
            btHTTPParaShow.Click += btParaShow_Click;
            // 
            // panelHTTP
            // 
            panelHTTP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelHTTP.AutoScroll = true;
            panelHTTP.Location = new System.Drawing.Point(6, 28);
            panelHTTP.Name = "panelHTTP";
            panelHTTP.Size = new System.Drawing.Size(672, 286);
            panelHTTP.TabIndex = 3;
            // 
            // HTTPSeletALL
            // 
            HTTPSeletALL.AutoSize = true;
            HTTPSeletALL.Location = new System.Drawing.Point(6, 6);
            HTTPSeletALL.Name = "HTTPSeletALL";
            HTTPSeletALL.Size = new System.Drawing.Size(48, 16);
            HTTPSeletALL.TabIndex = 2;
            HTTPSeletALL.Text = "全选";
            HTTPSeletALL.UseVisualStyleBackColor = true;
            // 
            // tabPageMQTT
            // 
            tabPageMQTT.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabPageMQTT.Controls.Add(btMQTTunSelectALL);
            tabPageMQTT.Controls.Add(btMQTTParaShow);
            tabPageMQTT.Controls.Add(panelMQTT);
            tabPageMQTT.Controls.Add(MQTTSelectALL);
            tabPageMQTT.Location = new System.Drawing.Point(4, 22);
            tabPageMQTT.Name = "tabPageMQTT";
            tabPageMQTT.Padding = new System.Windows.Forms.Padding(3);
            tabPageMQTT.Size = new System.Drawing.Size(684, 320);
            tabPageMQTT.TabIndex = 10;
            tabPageMQTT.Text = "MQTT";
            // 
            // btMQTTunSelectALL
            // 
            btMQTTunSelectALL.Location = new System.Drawing.Point(60, 3);
            btMQTTunSelectALL.Name = "btMQTTunSelectALL";
            btMQTTunSelectALL.Size = new System.Drawing.Size(52, 20);
            btMQTTunSelectALL.TabIndex = 9;
            btMQTTunSelectALL.Text = "全不选";
            btMQTTunSelectALL.UseVisualStyleBackColor = true;
            // 
            // btMQTTParaShow
            // 
            btMQTTParaShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btMQTTParaShow.Location = new System.Drawing.Point(592, 3);
            btMQTTParaShow.Name = "btMQTTParaShow";
            btMQTTParaShow.Size = new System.Drawing.Size(86, 20);
            btMQTTParaShow.TabIndex = 5;
            btMQTTParaShow.Text = "导入参数";
            btMQTTParaShow.UseVisualStyleBackColor = true;
            btMQTTParaShow.Click += btParaShow_Click;
            // 
            // panelMQTT
            // 
            panelMQTT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelMQTT.AutoScroll = true;
            panelMQTT.Location = new System.Drawing.Point(6, 28);
            panelMQTT.Name = "panelMQTT";
            panelMQTT.Size = new System.Drawing.Size(672, 286);
            panelMQTT.TabIndex = 3;
            // 
            // MQTTSelectALL
            // 
            MQTTSelectALL.AutoSize = true;
            MQTTSelectALL.Location = new System.Drawing.Point(6, 6);
            MQTTSelectALL.Name = "MQTTSelectALL";
            MQTTSelectALL.Size = new System.Drawing.Size(48, 16);
            MQTTSelectALL.TabIndex = 2;
            MQTTSelectALL.Text = "全选";
            MQTTSelectALL.UseVisualStyleBackColor = true;
            // 
            // tabPageLORA1
            // 
            tabPageLORA1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabPageLORA1.Controls.Add(panel2);
            tabPageLORA1.Location = new System.Drawing.Point(4, 22);
            tabPageLORA1.Name = "tabPageLORA1";
            tabPageLORA1.Padding = new System.Windows.Forms.Padding(3);
            tabPageLORA1.Size = new System.Drawing.Size(684, 320);
            tabPageLORA1.TabIndex = 10;
            tabPageLORA1.Text = "LORA1";
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.AutoScroll = true;
            panel2.Controls.Add(ishexsleeptim);
            panel2.Controls.Add(ishexretransTim);
            panel2.Controls.Add(ishexretransCnt);
            panel2.Controls.Add(ishexpakTim);
            panel2.Controls.Add(ishexlastAddr);
            panel2.Controls.Add(ishexlaskGroup);
            panel2.Controls.Add(ishexnextAddr);
            panel2.Controls.Add(ishexnextGroup);
            panel2.Controls.Add(ishexdstAddr);
            panel2.Controls.Add(ishexdstgroup);
            panel2.Controls.Add(ishexlorapacklen);
            panel2.Controls.Add(ishexlocaddr);
            panel2.Controls.Add(ishexlocgroup);
            panel2.Controls.Add(ishexchannel);
            panel2.Controls.Add(txtpakTim);
            panel2.Controls.Add(label61);
            panel2.Controls.Add(ckonlyrelay);
            panel2.Controls.Add(cktailgetlostpak);
            panel2.Controls.Add(ckserchbfrsend);
            panel2.Controls.Add(ckdelaysend);
            panel2.Controls.Add(ckoutgrouppak);
            panel2.Controls.Add(txtAes);
            panel2.Controls.Add(label62);
            panel2.Controls.Add(label63);
            panel2.Controls.Add(txtretransTim);
            panel2.Controls.Add(label64);
            panel2.Controls.Add(txtretransCnt);
            panel2.Controls.Add(label65);
            panel2.Controls.Add(txtspltdata);
            panel2.Controls.Add(label66);
            panel2.Controls.Add(txtlastAddr);
            panel2.Controls.Add(txtlaskGroup);
            panel2.Controls.Add(label67);
            panel2.Controls.Add(label68);
            panel2.Controls.Add(txtnextAddr);
            panel2.Controls.Add(txtnextGroup);
            panel2.Controls.Add(label69);
            panel2.Controls.Add(label70);
            panel2.Controls.Add(txtdstAddr);
            panel2.Controls.Add(label71);
            panel2.Controls.Add(txtdstgroup);
            panel2.Controls.Add(label72);
            panel2.Controls.Add(cksendwake);
            panel2.Controls.Add(ckuartrspcfgrst);
            panel2.Controls.Add(ckoutspilit);
            panel2.Controls.Add(ckretrans);
            panel2.Controls.Add(ckoutaddrs);
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(txtsleeptim);
            panel2.Controls.Add(label73);
            panel2.Controls.Add(txtlorapacklen);
            panel2.Controls.Add(label74);
            panel2.Controls.Add(txtlocaddr);
            panel2.Controls.Add(label75);
            panel2.Controls.Add(txtlocgroup);
            panel2.Controls.Add(label76);
            panel2.Controls.Add(txtchannel);
            panel2.Controls.Add(label77);
            panel2.Controls.Add(cblorawkmode);
            panel2.Controls.Add(label78);
            panel2.Controls.Add(cbsendpower);
            panel2.Controls.Add(label79);
            panel2.Controls.Add(cbairspeed);
            panel2.Controls.Add(label80);
            panel2.Location = new System.Drawing.Point(8, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(670, 314);
            panel2.TabIndex = 4;
            // 
            // ishexsleeptim
            // 
            ishexsleeptim.AutoSize = true;
            ishexsleeptim.Checked = true;
            ishexsleeptim.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexsleeptim.Location = new System.Drawing.Point(537, 226);
            ishexsleeptim.Name = "ishexsleeptim";
            ishexsleeptim.Size = new System.Drawing.Size(42, 16);
            ishexsleeptim.TabIndex = 86;
            ishexsleeptim.Text = "hex";
            ishexsleeptim.UseVisualStyleBackColor = true;
            ishexsleeptim.CheckedChanged += hexDisp_changed;
            // 
            // ishexretransTim
            // 
            ishexretransTim.AutoSize = true;
            ishexretransTim.Checked = true;
            ishexretransTim.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexretransTim.Location = new System.Drawing.Point(537, 280);
            ishexretransTim.Name = "ishexretransTim";
            ishexretransTim.Size = new System.Drawing.Size(42, 16);
            ishexretransTim.TabIndex = 85;
            ishexretransTim.Text = "hex";
            ishexretransTim.UseVisualStyleBackColor = true;
            ishexretransTim.CheckedChanged += hexDisp_changed;
            // 
            // ishexretransCnt
            // 
            ishexretransCnt.AutoSize = true;
            ishexretransCnt.Checked = true;
            ishexretransCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexretransCnt.Location = new System.Drawing.Point(537, 253);
            ishexretransCnt.Name = "ishexretransCnt";
            ishexretransCnt.Size = new System.Drawing.Size(42, 16);
            ishexretransCnt.TabIndex = 84;
            ishexretransCnt.Text = "hex";
            ishexretransCnt.UseVisualStyleBackColor = true;
            ishexretransCnt.CheckedChanged += hexDisp_changed;
            // 
            // ishexpakTim
            // 
            ishexpakTim.AutoSize = true;
            ishexpakTim.Checked = true;
            ishexpakTim.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexpakTim.Location = new System.Drawing.Point(253, 199);
            ishexpakTim.Name = "ishexpakTim";
            ishexpakTim.Size = new System.Drawing.Size(42, 16);
            ishexpakTim.TabIndex = 83;
            ishexpakTim.Text = "hex";
            ishexpakTim.UseVisualStyleBackColor = true;
            ishexpakTim.CheckedChanged += hexDisp_changed;
            // 
            // ishexlastAddr
            // 
            ishexlastAddr.AutoSize = true;
            ishexlastAddr.Checked = true;
            ishexlastAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexlastAddr.Location = new System.Drawing.Point(253, 362);
            ishexlastAddr.Name = "ishexlastAddr";
            ishexlastAddr.Size = new System.Drawing.Size(42, 16);
            ishexlastAddr.TabIndex = 82;
            ishexlastAddr.Text = "hex";
            ishexlastAddr.UseVisualStyleBackColor = true;
            ishexlastAddr.CheckedChanged += hexDisp_changed;
            // 
            // ishexlaskGroup
            // 
            ishexlaskGroup.AutoSize = true;
            ishexlaskGroup.Checked = true;
            ishexlaskGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexlaskGroup.Location = new System.Drawing.Point(253, 335);
            ishexlaskGroup.Name = "ishexlaskGroup";
            ishexlaskGroup.Size = new System.Drawing.Size(42, 16);
            ishexlaskGroup.TabIndex = 81;
            ishexlaskGroup.Text = "hex";
            ishexlaskGroup.UseVisualStyleBackColor = true;
            ishexlaskGroup.CheckedChanged += hexDisp_changed;
            // 
            // ishexnextAddr
            // 
            ishexnextAddr.AutoSize = true;
            ishexnextAddr.Checked = true;
            ishexnextAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexnextAddr.Location = new System.Drawing.Point(252, 308);
            ishexnextAddr.Name = "ishexnextAddr";
            ishexnextAddr.Size = new System.Drawing.Size(42, 16);
            ishexnextAddr.TabIndex = 80;
            ishexnextAddr.Text = "hex";
            ishexnextAddr.UseVisualStyleBackColor = true;
            ishexnextAddr.CheckedChanged += hexDisp_changed;
            // 
            // ishexnextGroup
            // 
            ishexnextGroup.AutoSize = true;
            ishexnextGroup.Checked = true;
            ishexnextGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexnextGroup.Location = new System.Drawing.Point(252, 281);
            ishexnextGroup.Name = "ishexnextGroup";
            ishexnextGroup.Size = new System.Drawing.Size(42, 16);
            ishexnextGroup.TabIndex = 79;
            ishexnextGroup.Text = "hex";
            ishexnextGroup.UseVisualStyleBackColor = true;
            ishexnextGroup.CheckedChanged += hexDisp_changed;
            // 
            // ishexdstAddr
            // 
            ishexdstAddr.AutoSize = true;
            ishexdstAddr.Checked = true;
            ishexdstAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexdstAddr.Location = new System.Drawing.Point(253, 254);
            ishexdstAddr.Name = "ishexdstAddr";
            ishexdstAddr.Size = new System.Drawing.Size(42, 16);
            ishexdstAddr.TabIndex = 78;
            ishexdstAddr.Text = "hex";
            ishexdstAddr.UseVisualStyleBackColor = true;
            ishexdstAddr.CheckedChanged += hexDisp_changed;
            // 
            // ishexdstgroup
            // 
            ishexdstgroup.AutoSize = true;
            ishexdstgroup.Checked = true;
            ishexdstgroup.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexdstgroup.Location = new System.Drawing.Point(253, 227);
            ishexdstgroup.Name = "ishexdstgroup";
            ishexdstgroup.Size = new System.Drawing.Size(42, 16);
            ishexdstgroup.TabIndex = 77;
            ishexdstgroup.Text = "hex";
            ishexdstgroup.UseVisualStyleBackColor = true;
            ishexdstgroup.CheckedChanged += hexDisp_changed;
            // 
            // ishexlorapacklen
            // 
            ishexlorapacklen.AutoSize = true;
            ishexlorapacklen.Checked = true;
            ishexlorapacklen.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexlorapacklen.Location = new System.Drawing.Point(253, 172);
            ishexlorapacklen.Name = "ishexlorapacklen";
            ishexlorapacklen.Size = new System.Drawing.Size(42, 16);
            ishexlorapacklen.TabIndex = 76;
            ishexlorapacklen.Text = "hex";
            ishexlorapacklen.UseVisualStyleBackColor = true;
            ishexlorapacklen.CheckedChanged += hexDisp_changed;
            // 
            // ishexlocaddr
            // 
            ishexlocaddr.AutoSize = true;
            ishexlocaddr.Checked = true;
            ishexlocaddr.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexlocaddr.Location = new System.Drawing.Point(253, 145);
            ishexlocaddr.Name = "ishexlocaddr";
            ishexlocaddr.Size = new System.Drawing.Size(42, 16);
            ishexlocaddr.TabIndex = 75;
            ishexlocaddr.Text = "hex";
            ishexlocaddr.UseVisualStyleBackColor = true;
            ishexlocaddr.CheckedChanged += hexDisp_changed;
            // 
            // ishexlocgroup
            // 
            ishexlocgroup.AutoSize = true;
            ishexlocgroup.Checked = true;
            ishexlocgroup.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexlocgroup.Location = new System.Drawing.Point(252, 118);
            ishexlocgroup.Name = "ishexlocgroup";
            ishexlocgroup.Size = new System.Drawing.Size(42, 16);
            ishexlocgroup.TabIndex = 74;
            ishexlocgroup.Text = "hex";
            ishexlocgroup.UseVisualStyleBackColor = true;
            ishexlocgroup.CheckedChanged += hexDisp_changed;
            // 
            // ishexchannel
            // 
            ishexchannel.AutoSize = true;
            ishexchannel.Checked = true;
            ishexchannel.CheckState = System.Windows.Forms.CheckState.Checked;
            ishexchannel.Location = new System.Drawing.Point(253, 94);
            ishexchannel.Name = "ishexchannel";
            ishexchannel.Size = new System.Drawing.Size(42, 16);
            ishexchannel.TabIndex = 73;
            ishexchannel.Tag = "";
            ishexchannel.Text = "hex";
            ishexchannel.UseVisualStyleBackColor = true;
            ishexchannel.CheckedChanged += hexDisp_changed;
            // 
            // txtpakTim
            // 
            txtpakTim.Location = new System.Drawing.Point(121, 197);
            txtpakTim.Name = "txtpakTim";
            txtpakTim.Size = new System.Drawing.Size(126, 21);
            txtpakTim.TabIndex = 53;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(41, 200);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(53, 12);
            label61.TabIndex = 52;
            label61.Text = "打包时间";
            // 
            // ckonlyrelay
            // 
            ckonlyrelay.AutoSize = true;
            ckonlyrelay.Location = new System.Drawing.Point(404, 94);
            ckonlyrelay.Name = "ckonlyrelay";
            ckonlyrelay.Size = new System.Drawing.Size(84, 16);
            ckonlyrelay.TabIndex = 51;
            ckonlyrelay.Text = "仅通过中继";
            ckonlyrelay.UseVisualStyleBackColor = true;
            // 
            // cktailgetlostpak
            // 
            cktailgetlostpak.AutoSize = true;
            cktailgetlostpak.Location = new System.Drawing.Point(303, 199);
            cktailgetlostpak.Name = "cktailgetlostpak";
            cktailgetlostpak.Size = new System.Drawing.Size(108, 16);
            cktailgetlostpak.TabIndex = 50;
            cktailgetlostpak.Text = "末尾获取丢失包";
            cktailgetlostpak.UseVisualStyleBackColor = true;
            // 
            // ckserchbfrsend
            // 
            ckserchbfrsend.AutoSize = true;
            ckserchbfrsend.Location = new System.Drawing.Point(404, 67);
            ckserchbfrsend.Name = "ckserchbfrsend";
            ckserchbfrsend.Size = new System.Drawing.Size(84, 16);
            ckserchbfrsend.TabIndex = 49;
            ckserchbfrsend.Text = "扫描后发送";
            ckserchbfrsend.UseVisualStyleBackColor = true;
            // 
            // ckdelaysend
            // 
            ckdelaysend.AutoSize = true;
            ckdelaysend.Location = new System.Drawing.Point(303, 173);
            ckdelaysend.Name = "ckdelaysend";
            ckdelaysend.Size = new System.Drawing.Size(96, 16);
            ckdelaysend.TabIndex = 48;
            ckdelaysend.Text = "随机延迟发送";
            ckdelaysend.UseVisualStyleBackColor = true;
            // 
            // ckoutgrouppak
            // 
            ckoutgrouppak.AutoSize = true;
            ckoutgrouppak.Location = new System.Drawing.Point(404, 41);
            ckoutgrouppak.Name = "ckoutgrouppak";
            ckoutgrouppak.Size = new System.Drawing.Size(72, 16);
            ckoutgrouppak.TabIndex = 47;
            ckoutgrouppak.Text = "组包输出";
            ckoutgrouppak.UseVisualStyleBackColor = true;
            // 
            // txtAes
            // 
            txtAes.Location = new System.Drawing.Point(378, 304);
            txtAes.Name = "txtAes";
            txtAes.Size = new System.Drawing.Size(153, 21);
            txtAes.TabIndex = 44;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(298, 307);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(47, 12);
            label62.TabIndex = 43;
            label62.Text = "AES密钥";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(292, 372);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(0, 12);
            label63.TabIndex = 42;
            // 
            // txtretransTim
            // 
            txtretransTim.Location = new System.Drawing.Point(378, 277);
            txtretransTim.Name = "txtretransTim";
            txtretransTim.Size = new System.Drawing.Size(153, 21);
            txtretransTim.TabIndex = 41;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(298, 280);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(77, 12);
            label64.TabIndex = 40;
            label64.Text = "可靠重传间隔";
            // 
            // txtretransCnt
            // 
            txtretransCnt.Location = new System.Drawing.Point(378, 250);
            txtretransCnt.Name = "txtretransCnt";
            txtretransCnt.Size = new System.Drawing.Size(153, 21);
            txtretransCnt.TabIndex = 39;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(298, 253);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(77, 12);
            label65.TabIndex = 38;
            label65.Text = "可靠重传次数";
            // 
            // txtspltdata
            // 
            txtspltdata.Location = new System.Drawing.Point(378, 223);
            txtspltdata.Name = "txtspltdata";
            txtspltdata.Size = new System.Drawing.Size(153, 21);
            txtspltdata.TabIndex = 37;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(298, 226);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(65, 12);
            label66.TabIndex = 36;
            label66.Text = "分隔符数据";
            // 
            // txtlastAddr
            // 
            txtlastAddr.Location = new System.Drawing.Point(121, 358);
            txtlastAddr.Name = "txtlastAddr";
            txtlastAddr.Size = new System.Drawing.Size(126, 21);
            txtlastAddr.TabIndex = 35;
            // 
            // txtlaskGroup
            // 
            txtlaskGroup.Location = new System.Drawing.Point(121, 331);
            txtlaskGroup.Name = "txtlaskGroup";
            txtlaskGroup.Size = new System.Drawing.Size(126, 21);
            txtlaskGroup.TabIndex = 33;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(41, 361);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(65, 12);
            label67.TabIndex = 34;
            label67.Text = "上一级地址";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(41, 334);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(65, 12);
            label68.TabIndex = 32;
            label68.Text = "上一级组号";
            // 
            // txtnextAddr
            // 
            txtnextAddr.Location = new System.Drawing.Point(121, 304);
            txtnextAddr.Name = "txtnextAddr";
            txtnextAddr.Size = new System.Drawing.Size(126, 21);
            txtnextAddr.TabIndex = 31;
            // 
            // txtnextGroup
            // 
            txtnextGroup.Location = new System.Drawing.Point(121, 277);
            txtnextGroup.Name = "txtnextGroup";
            txtnextGroup.Size = new System.Drawing.Size(126, 21);
            txtnextGroup.TabIndex = 29;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(41, 307);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(65, 12);
            label69.TabIndex = 30;
            label69.Text = "下一级地址";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(41, 280);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(65, 12);
            label70.TabIndex = 28;
            label70.Text = "下一级组号";
            // 
            // txtdstAddr
            // 
            txtdstAddr.Location = new System.Drawing.Point(121, 250);
            txtdstAddr.Name = "txtdstAddr";
            txtdstAddr.Size = new System.Drawing.Size(126, 21);
            txtdstAddr.TabIndex = 27;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(41, 253);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(53, 12);
            label71.TabIndex = 26;
            label71.Text = "目标地址";
            // 
            // txtdstgroup
            // 
            txtdstgroup.Location = new System.Drawing.Point(121, 223);
            txtdstgroup.Name = "txtdstgroup";
            txtdstgroup.Size = new System.Drawing.Size(126, 21);
            txtdstgroup.TabIndex = 25;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(41, 226);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(53, 12);
            label72.TabIndex = 24;
            label72.Text = "目标组号";
            // 
            // cksendwake
            // 
            cksendwake.AutoSize = true;
            cksendwake.Location = new System.Drawing.Point(303, 148);
            cksendwake.Name = "cksendwake";
            cksendwake.Size = new System.Drawing.Size(84, 16);
            cksendwake.TabIndex = 23;
            cksendwake.Text = "发送唤醒码";
            cksendwake.UseVisualStyleBackColor = true;
            // 
            // ckuartrspcfgrst
            // 
            ckuartrspcfgrst.AutoSize = true;
            ckuartrspcfgrst.Location = new System.Drawing.Point(303, 121);
            ckuartrspcfgrst.Name = "ckuartrspcfgrst";
            ckuartrspcfgrst.Size = new System.Drawing.Size(120, 16);
            ckuartrspcfgrst.TabIndex = 22;
            ckuartrspcfgrst.Text = "串口回复配置结果";
            ckuartrspcfgrst.UseVisualStyleBackColor = true;
            // 
            // ckoutspilit
            // 
            ckoutspilit.AutoSize = true;
            ckoutspilit.Location = new System.Drawing.Point(303, 94);
            ckoutspilit.Name = "ckoutspilit";
            ckoutspilit.Size = new System.Drawing.Size(84, 16);
            ckoutspilit.TabIndex = 21;
            ckoutspilit.Text = "输出分隔符";
            ckoutspilit.UseVisualStyleBackColor = true;
            // 
            // ckretrans
            // 
            ckretrans.AutoSize = true;
            ckretrans.Location = new System.Drawing.Point(303, 67);
            ckretrans.Name = "ckretrans";
            ckretrans.Size = new System.Drawing.Size(72, 16);
            ckretrans.TabIndex = 20;
            ckretrans.Text = "可靠传输";
            ckretrans.UseVisualStyleBackColor = true;
            // 
            // ckoutaddrs
            // 
            ckoutaddrs.AutoSize = true;
            ckoutaddrs.Location = new System.Drawing.Point(303, 41);
            ckoutaddrs.Name = "ckoutaddrs";
            ckoutaddrs.Size = new System.Drawing.Size(72, 16);
            ckoutaddrs.TabIndex = 17;
            ckoutaddrs.Text = "输出地址";
            ckoutaddrs.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.Controls.Add(rbhsslave);
            panel3.Controls.Add(rbhshst);
            panel3.Location = new System.Drawing.Point(300, 7);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(215, 24);
            panel3.TabIndex = 16;
            // 
            // rbhsslave
            // 
            rbhsslave.AutoSize = true;
            rbhsslave.Location = new System.Drawing.Point(104, 5);
            rbhsslave.Name = "rbhsslave";
            rbhsslave.Size = new System.Drawing.Size(77, 16);
            rbhsslave.TabIndex = 1;
            rbhsslave.TabStop = true;
            rbhsslave.Text = "主从-从机";
            rbhsslave.UseVisualStyleBackColor = true;
            // 
            // rbhshst
            // 
            rbhshst.AutoSize = true;
            rbhshst.Location = new System.Drawing.Point(3, 5);
            rbhshst.Name = "rbhshst";
            rbhshst.Size = new System.Drawing.Size(77, 16);
            rbhshst.TabIndex = 0;
            rbhshst.TabStop = true;
            rbhshst.Text = "主从-主机";
            rbhshst.UseVisualStyleBackColor = true;
            // 
            // txtsleeptim
            // 
            txtsleeptim.Location = new System.Drawing.Point(378, 331);
            txtsleeptim.Name = "txtsleeptim";
            txtsleeptim.Size = new System.Drawing.Size(153, 21);
            txtsleeptim.TabIndex = 15;
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(298, 334);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(53, 12);
            label73.TabIndex = 14;
            label73.Text = "休眠时间";
            // 
            // txtlorapacklen
            // 
            txtlorapacklen.Location = new System.Drawing.Point(121, 170);
            txtlorapacklen.Name = "txtlorapacklen";
            txtlorapacklen.Size = new System.Drawing.Size(126, 21);
            txtlorapacklen.TabIndex = 13;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(41, 173);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(53, 12);
            label74.TabIndex = 12;
            label74.Text = "打包长度";
            // 
            // txtlocaddr
            // 
            txtlocaddr.Location = new System.Drawing.Point(121, 143);
            txtlocaddr.Name = "txtlocaddr";
            txtlocaddr.Size = new System.Drawing.Size(126, 21);
            txtlocaddr.TabIndex = 11;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(41, 146);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(53, 12);
            label75.TabIndex = 10;
            label75.Text = "本地地址";
            // 
            // txtlocgroup
            // 
            txtlocgroup.Location = new System.Drawing.Point(121, 116);
            txtlocgroup.Name = "txtlocgroup";
            txtlocgroup.Size = new System.Drawing.Size(126, 21);
            txtlocgroup.TabIndex = 9;
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(41, 119);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(53, 12);
            label76.TabIndex = 8;
            label76.Text = "本地组号";
            // 
            // txtchannel
            // 
            txtchannel.Location = new System.Drawing.Point(121, 89);
            txtchannel.Name = "txtchannel";
            txtchannel.Size = new System.Drawing.Size(126, 21);
            txtchannel.TabIndex = 7;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(41, 92);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(53, 12);
            label77.TabIndex = 6;
            label77.Text = "通讯信道";
            // 
            // cblorawkmode
            // 
            cblorawkmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cblorawkmode.FormattingEnabled = true;
            cblorawkmode.Items.AddRange(new object[] { "透明传输", "主从模式", "定点传输", "简单中继" });
            cblorawkmode.Location = new System.Drawing.Point(121, 63);
            cblorawkmode.Name = "cblorawkmode";
            cblorawkmode.Size = new System.Drawing.Size(163, 20);
            cblorawkmode.TabIndex = 5;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(41, 66);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(53, 12);
            label78.TabIndex = 4;
            label78.Text = "工作模式";
            // 
            // cbsendpower
            // 
            cbsendpower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbsendpower.FormattingEnabled = true;
            cbsendpower.Items.AddRange(new object[] { "小功率", "中功率", "较大功率", "大功率" });
            cbsendpower.Location = new System.Drawing.Point(121, 37);
            cbsendpower.Name = "cbsendpower";
            cbsendpower.Size = new System.Drawing.Size(163, 20);
            cbsendpower.TabIndex = 3;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(41, 40);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(53, 12);
            label79.TabIndex = 2;
            label79.Text = "发射功率";
            // 
            // cbairspeed
            // 
            cbairspeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbairspeed.FormattingEnabled = true;
            cbairspeed.Items.AddRange(new object[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "62.5K" });
            cbairspeed.Location = new System.Drawing.Point(121, 11);
            cbairspeed.Name = "cbairspeed";
            cbairspeed.Size = new System.Drawing.Size(163, 20);
            cbairspeed.TabIndex = 1;
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(41, 14);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(53, 12);
            label80.TabIndex = 0;
            label80.Text = "空中速率";
            // 
            // tabPageFormula
            // 
            tabPageFormula.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabPageFormula.Controls.Add(plFormula);
            tabPageFormula.Location = new System.Drawing.Point(4, 22);
            tabPageFormula.Name = "tabPageFormula";
            tabPageFormula.Padding = new System.Windows.Forms.Padding(3);
            tabPageFormula.Size = new System.Drawing.Size(684, 320);
            tabPageFormula.TabIndex = 12;
            tabPageFormula.Text = "公式";
            // 
            // plFormula
            // 
            plFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            plFormula.AutoScroll = true;
            plFormula.Controls.Add(button5);
            plFormula.Controls.Add(label19);
            plFormula.Controls.Add(ckloraFmt);
            plFormula.Controls.Add(ckuartFmt);
            plFormula.Controls.Add(checkBox14);
            plFormula.Controls.Add(groupBox3);
            plFormula.Controls.Add(groupBox1);
            plFormula.Location = new System.Drawing.Point(6, 6);
            plFormula.Name = "plFormula";
            plFormula.Size = new System.Drawing.Size(675, 311);
            plFormula.TabIndex = 3;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label19.Location = new System.Drawing.Point(17, 48);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(229, 20);
            label19.TabIndex = 29;
            label19.Text = "点击查看数据转换原理：";
            // 
            // ckloraFmt
            // 
            ckloraFmt.AutoSize = true;
            ckloraFmt.Location = new System.Drawing.Point(26, 604);
            ckloraFmt.Name = "ckloraFmt";
            ckloraFmt.Size = new System.Drawing.Size(15, 14);
            ckloraFmt.TabIndex = 28;
            ckloraFmt.UseVisualStyleBackColor = true;
            // 
            // ckuartFmt
            // 
            ckuartFmt.AutoSize = true;
            ckuartFmt.Location = new System.Drawing.Point(21, 123);
            ckuartFmt.Name = "ckuartFmt";
            ckuartFmt.Size = new System.Drawing.Size(15, 14);
            ckuartFmt.TabIndex = 27;
            ckuartFmt.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            checkBox14.AutoSize = true;
            checkBox14.Location = new System.Drawing.Point(21, 99);
            checkBox14.Name = "checkBox14";
            checkBox14.Size = new System.Drawing.Size(48, 16);
            checkBox14.TabIndex = 26;
            checkBox14.Text = "全选";
            checkBox14.UseVisualStyleBackColor = true;
            checkBox14.CheckedChanged += checkBox14_CheckedChanged;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.Controls.Add(ckuartfmtneten);
            groupBox3.Controls.Add(ckuartfmtloraen);
            groupBox3.Controls.Add(label54);
            groupBox3.Controls.Add(txtLen2Uart);
            groupBox3.Controls.Add(txtLen1Uart);
            groupBox3.Controls.Add(label55);
            groupBox3.Controls.Add(cbtriggeru);
            groupBox3.Controls.Add(label56);
            groupBox3.Controls.Add(label57);
            groupBox3.Controls.Add(label31);
            groupBox3.Controls.Add(txtUartFormula10);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(txtUartFormula9);
            groupBox3.Controls.Add(label33);
            groupBox3.Controls.Add(txtUartFormula8);
            groupBox3.Controls.Add(label34);
            groupBox3.Controls.Add(txtUartFormula7);
            groupBox3.Controls.Add(label35);
            groupBox3.Controls.Add(txtUartFormula6);
            groupBox3.Controls.Add(label36);
            groupBox3.Controls.Add(txtUartFormula5);
            groupBox3.Controls.Add(label37);
            groupBox3.Controls.Add(txtUartFormula4);
            groupBox3.Controls.Add(label38);
            groupBox3.Controls.Add(txtUartFormula3);
            groupBox3.Controls.Add(label39);
            groupBox3.Controls.Add(txtUartFormula2);
            groupBox3.Controls.Add(label40);
            groupBox3.Controls.Add(txtUartFormula1);
            groupBox3.Controls.Add(label41);
            groupBox3.Controls.Add(txtUartDtJsonFmt);
            groupBox3.Controls.Add(label42);
            groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            groupBox3.Location = new System.Drawing.Point(42, 124);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(582, 474);
            groupBox3.TabIndex = 24;
            groupBox3.TabStop = false;
            groupBox3.Text = "串口接收转换参数";
            // 
            // ckuartfmtneten
            // 
            ckuartfmtneten.AutoSize = true;
            ckuartfmtneten.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ckuartfmtneten.Location = new System.Drawing.Point(227, 431);
            ckuartfmtneten.Name = "ckuartfmtneten";
            ckuartfmtneten.Size = new System.Drawing.Size(120, 16);
            ckuartfmtneten.TabIndex = 40;
            ckuartfmtneten.Text = "将转换输出到网络";
            ckuartfmtneten.UseVisualStyleBackColor = true;
            // 
            // ckuartfmtloraen
            // 
            ckuartfmtloraen.AutoSize = true;
            ckuartfmtloraen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ckuartfmtloraen.Location = new System.Drawing.Point(30, 431);
            ckuartfmtloraen.Name = "ckuartfmtloraen";
            ckuartfmtloraen.Size = new System.Drawing.Size(120, 16);
            ckuartfmtloraen.TabIndex = 39;
            ckuartfmtloraen.Text = "将转换输出到lora";
            ckuartfmtloraen.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            label54.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label54.Location = new System.Drawing.Point(405, 400);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(17, 12);
            label54.TabIndex = 38;
            label54.Text = "到";
            // 
            // txtLen2Uart
            // 
            txtLen2Uart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtLen2Uart.Location = new System.Drawing.Point(428, 397);
            txtLen2Uart.Name = "txtLen2Uart";
            txtLen2Uart.Size = new System.Drawing.Size(57, 21);
            txtLen2Uart.TabIndex = 37;
            txtLen2Uart.Text = "20";
            // 
            // txtLen1Uart
            // 
            txtLen1Uart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtLen1Uart.Location = new System.Drawing.Point(346, 397);
            txtLen1Uart.Name = "txtLen1Uart";
            txtLen1Uart.Size = new System.Drawing.Size(53, 21);
            txtLen1Uart.TabIndex = 36;
            txtLen1Uart.Text = "0";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label55.Location = new System.Drawing.Point(28, 400);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(137, 12);
            label55.TabIndex = 35;
            label55.Text = "长度触发方式的长度范围";
            // 
            // cbtriggeru
            // 
            cbtriggeru.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbtriggeru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbtriggeru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbtriggeru.FormattingEnabled = true;
            cbtriggeru.Items.AddRange(new object[] { "不触发", "长度触发", "modbus的功能码03触发" });
            cbtriggeru.Location = new System.Drawing.Point(346, 373);
            cbtriggeru.Name = "cbtriggeru";
            cbtriggeru.Size = new System.Drawing.Size(139, 20);
            cbtriggeru.TabIndex = 34;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label56.Location = new System.Drawing.Point(28, 376);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(53, 12);
            label56.TabIndex = 33;
            label56.Text = "触发方式";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label57.Location = new System.Drawing.Point(28, 353);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(44, 12);
            label57.TabIndex = 32;
            label57.Text = "选项：";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label31.Location = new System.Drawing.Point(28, 329);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(29, 12);
            label31.TabIndex = 22;
            label31.Text = "10：";
            // 
            // txtUartFormula10
            // 
            txtUartFormula10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula10.Location = new System.Drawing.Point(57, 320);
            txtUartFormula10.Name = "txtUartFormula10";
            txtUartFormula10.Size = new System.Drawing.Size(519, 21);
            txtUartFormula10.TabIndex = 21;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label32.Location = new System.Drawing.Point(28, 305);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(23, 12);
            label32.TabIndex = 20;
            label32.Text = "9：";
            // 
            // txtUartFormula9
            // 
            txtUartFormula9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula9.Location = new System.Drawing.Point(57, 296);
            txtUartFormula9.Name = "txtUartFormula9";
            txtUartFormula9.Size = new System.Drawing.Size(519, 21);
            txtUartFormula9.TabIndex = 19;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label33.Location = new System.Drawing.Point(28, 281);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(23, 12);
            label33.TabIndex = 18;
            label33.Text = "8：";
            // 
            // txtUartFormula8
            // 
            txtUartFormula8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula8.Location = new System.Drawing.Point(57, 272);
            txtUartFormula8.Name = "txtUartFormula8";
            txtUartFormula8.Size = new System.Drawing.Size(519, 21);
            txtUartFormula8.TabIndex = 17;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label34.Location = new System.Drawing.Point(28, 257);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(23, 12);
            label34.TabIndex = 16;
            label34.Text = "7：";
            // 
            // txtUartFormula7
            // 
            txtUartFormula7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula7.Location = new System.Drawing.Point(57, 248);
            txtUartFormula7.Name = "txtUartFormula7";
            txtUartFormula7.Size = new System.Drawing.Size(519, 21);
            txtUartFormula7.TabIndex = 15;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label35.Location = new System.Drawing.Point(28, 233);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(23, 12);
            label35.TabIndex = 14;
            label35.Text = "6：";
            // 
            // txtUartFormula6
            // 
            txtUartFormula6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula6.Location = new System.Drawing.Point(57, 224);
            txtUartFormula6.Name = "txtUartFormula6";
            txtUartFormula6.Size = new System.Drawing.Size(519, 21);
            txtUartFormula6.TabIndex = 13;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label36.Location = new System.Drawing.Point(28, 209);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(23, 12);
            label36.TabIndex = 12;
            label36.Text = "5：";
            // 
            // txtUartFormula5
            // 
            txtUartFormula5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula5.Location = new System.Drawing.Point(57, 200);
            txtUartFormula5.Name = "txtUartFormula5";
            txtUartFormula5.Size = new System.Drawing.Size(519, 21);
            txtUartFormula5.TabIndex = 11;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label37.Location = new System.Drawing.Point(28, 185);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(23, 12);
            label37.TabIndex = 10;
            label37.Text = "4：";
            // 
            // txtUartFormula4
            // 
            txtUartFormula4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula4.Location = new System.Drawing.Point(57, 176);
            txtUartFormula4.Name = "txtUartFormula4";
            txtUartFormula4.Size = new System.Drawing.Size(519, 21);
            txtUartFormula4.TabIndex = 9;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label38.Location = new System.Drawing.Point(28, 161);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(23, 12);
            label38.TabIndex = 8;
            label38.Text = "3：";
            // 
            // txtUartFormula3
            // 
            txtUartFormula3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula3.Location = new System.Drawing.Point(57, 152);
            txtUartFormula3.Name = "txtUartFormula3";
            txtUartFormula3.Size = new System.Drawing.Size(519, 21);
            txtUartFormula3.TabIndex = 7;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label39.Location = new System.Drawing.Point(28, 137);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(23, 12);
            label39.TabIndex = 6;
            label39.Text = "2：";
            // 
            // txtUartFormula2
            // 
            txtUartFormula2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula2.Location = new System.Drawing.Point(57, 128);
            txtUartFormula2.Name = "txtUartFormula2";
            txtUartFormula2.Size = new System.Drawing.Size(519, 21);
            txtUartFormula2.TabIndex = 5;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label40.Location = new System.Drawing.Point(28, 113);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(23, 12);
            label40.TabIndex = 4;
            label40.Text = "1：";
            // 
            // txtUartFormula1
            // 
            txtUartFormula1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartFormula1.Location = new System.Drawing.Point(57, 104);
            txtUartFormula1.Name = "txtUartFormula1";
            txtUartFormula1.Size = new System.Drawing.Size(519, 21);
            txtUartFormula1.TabIndex = 3;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(28, 89);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(96, 12);
            label41.TabIndex = 2;
            label41.Text = "数据计算公式：";
            // 
            // txtUartDtJsonFmt
            // 
            txtUartDtJsonFmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUartDtJsonFmt.Location = new System.Drawing.Point(30, 41);
            txtUartDtJsonFmt.Multiline = true;
            txtUartDtJsonFmt.Name = "txtUartDtJsonFmt";
            txtUartDtJsonFmt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtUartDtJsonFmt.Size = new System.Drawing.Size(546, 45);
            txtUartDtJsonFmt.TabIndex = 1;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(28, 26);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(148, 12);
            label42.TabIndex = 0;
            label42.Text = "数据转换后的输出模板：";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(cklorafmtneten);
            groupBox1.Controls.Add(cklorafmtuarten);
            groupBox1.Controls.Add(label46);
            groupBox1.Controls.Add(txtLen2Lora1);
            groupBox1.Controls.Add(txtLen1Lora1);
            groupBox1.Controls.Add(label45);
            groupBox1.Controls.Add(cbtrigger1);
            groupBox1.Controls.Add(label44);
            groupBox1.Controls.Add(label43);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(txtLora1Formula10);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(txtLora1Formula9);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(txtLora1Formula8);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(txtLora1Formula7);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(txtLora1Formula6);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(txtLora1Formula5);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(txtLora1Formula4);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(txtLora1Formula3);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(txtLora1Formula2);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtLora1Formula1);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(txtLora1DtJsonFmt);
            groupBox1.Controls.Add(label7);
            groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            groupBox1.Location = new System.Drawing.Point(42, 604);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(581, 464);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Lora1接收转换参数";
            // 
            // cklorafmtneten
            // 
            cklorafmtneten.AutoSize = true;
            cklorafmtneten.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cklorafmtneten.Location = new System.Drawing.Point(227, 427);
            cklorafmtneten.Name = "cklorafmtneten";
            cklorafmtneten.Size = new System.Drawing.Size(120, 16);
            cklorafmtneten.TabIndex = 42;
            cklorafmtneten.Text = "将转换输出到网络";
            cklorafmtneten.UseVisualStyleBackColor = true;
            // 
            // cklorafmtuarten
            // 
            cklorafmtuarten.AutoSize = true;
            cklorafmtuarten.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cklorafmtuarten.Location = new System.Drawing.Point(30, 427);
            cklorafmtuarten.Name = "cklorafmtuarten";
            cklorafmtuarten.Size = new System.Drawing.Size(120, 16);
            cklorafmtuarten.TabIndex = 41;
            cklorafmtuarten.Text = "将转换输出到串口";
            cklorafmtuarten.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            label46.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label46.Location = new System.Drawing.Point(404, 401);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(17, 12);
            label46.TabIndex = 29;
            label46.Text = "到";
            // 
            // txtLen2Lora1
            // 
            txtLen2Lora1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtLen2Lora1.Location = new System.Drawing.Point(427, 398);
            txtLen2Lora1.Name = "txtLen2Lora1";
            txtLen2Lora1.Size = new System.Drawing.Size(57, 21);
            txtLen2Lora1.TabIndex = 28;
            txtLen2Lora1.Text = "20";
            // 
            // txtLen1Lora1
            // 
            txtLen1Lora1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtLen1Lora1.Location = new System.Drawing.Point(345, 398);
            txtLen1Lora1.Name = "txtLen1Lora1";
            txtLen1Lora1.Size = new System.Drawing.Size(53, 21);
            txtLen1Lora1.TabIndex = 27;
            txtLen1Lora1.Text = "0";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label45.Location = new System.Drawing.Point(28, 401);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(137, 12);
            label45.TabIndex = 26;
            label45.Text = "长度触发方式的长度范围";
            // 
            // cbtrigger1
            // 
            cbtrigger1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbtrigger1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbtrigger1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbtrigger1.FormattingEnabled = true;
            cbtrigger1.Items.AddRange(new object[] { "不触发", "长度触发", "modbus的功能码03触发" });
            cbtrigger1.Location = new System.Drawing.Point(345, 374);
            cbtrigger1.Name = "cbtrigger1";
            cbtrigger1.Size = new System.Drawing.Size(139, 20);
            cbtrigger1.TabIndex = 25;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label44.Location = new System.Drawing.Point(28, 377);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(53, 12);
            label44.TabIndex = 24;
            label44.Text = "触发方式";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label43.Location = new System.Drawing.Point(28, 354);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(44, 12);
            label43.TabIndex = 23;
            label43.Text = "选项：";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label14.Location = new System.Drawing.Point(28, 329);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(29, 12);
            label14.TabIndex = 22;
            label14.Text = "10：";
            // 
            // txtLora1Formula10
            // 
            txtLora1Formula10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula10.Location = new System.Drawing.Point(57, 320);
            txtLora1Formula10.Name = "txtLora1Formula10";
            txtLora1Formula10.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula10.TabIndex = 21;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label15.Location = new System.Drawing.Point(28, 305);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(23, 12);
            label15.TabIndex = 20;
            label15.Text = "9：";
            // 
            // txtLora1Formula9
            // 
            txtLora1Formula9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula9.Location = new System.Drawing.Point(57, 296);
            txtLora1Formula9.Name = "txtLora1Formula9";
            txtLora1Formula9.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula9.TabIndex = 19;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label16.Location = new System.Drawing.Point(28, 281);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(23, 12);
            label16.TabIndex = 18;
            label16.Text = "8：";
            // 
            // txtLora1Formula8
            // 
            txtLora1Formula8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula8.Location = new System.Drawing.Point(57, 272);
            txtLora1Formula8.Name = "txtLora1Formula8";
            txtLora1Formula8.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula8.TabIndex = 17;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label17.Location = new System.Drawing.Point(28, 257);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(23, 12);
            label17.TabIndex = 16;
            label17.Text = "7：";
            // 
            // txtLora1Formula7
            // 
            txtLora1Formula7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula7.Location = new System.Drawing.Point(57, 248);
            txtLora1Formula7.Name = "txtLora1Formula7";
            txtLora1Formula7.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula7.TabIndex = 15;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label18.Location = new System.Drawing.Point(28, 233);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(23, 12);
            label18.TabIndex = 14;
            label18.Text = "6：";
            // 
            // txtLora1Formula6
            // 
            txtLora1Formula6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula6.Location = new System.Drawing.Point(57, 224);
            txtLora1Formula6.Name = "txtLora1Formula6";
            txtLora1Formula6.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula6.TabIndex = 13;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label13.Location = new System.Drawing.Point(28, 209);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(23, 12);
            label13.TabIndex = 12;
            label13.Text = "5：";
            // 
            // txtLora1Formula5
            // 
            txtLora1Formula5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula5.Location = new System.Drawing.Point(57, 200);
            txtLora1Formula5.Name = "txtLora1Formula5";
            txtLora1Formula5.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula5.TabIndex = 11;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label12.Location = new System.Drawing.Point(28, 185);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(23, 12);
            label12.TabIndex = 10;
            label12.Text = "4：";
            // 
            // txtLora1Formula4
            // 
            txtLora1Formula4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula4.Location = new System.Drawing.Point(57, 176);
            txtLora1Formula4.Name = "txtLora1Formula4";
            txtLora1Formula4.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula4.TabIndex = 9;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label11.Location = new System.Drawing.Point(28, 161);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(23, 12);
            label11.TabIndex = 8;
            label11.Text = "3：";
            // 
            // txtLora1Formula3
            // 
            txtLora1Formula3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula3.Location = new System.Drawing.Point(57, 152);
            txtLora1Formula3.Name = "txtLora1Formula3";
            txtLora1Formula3.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula3.TabIndex = 7;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label10.Location = new System.Drawing.Point(28, 137);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(23, 12);
            label10.TabIndex = 6;
            label10.Text = "2：";
            // 
            // txtLora1Formula2
            // 
            txtLora1Formula2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula2.Location = new System.Drawing.Point(57, 128);
            txtLora1Formula2.Name = "txtLora1Formula2";
            txtLora1Formula2.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula2.TabIndex = 5;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label9.Location = new System.Drawing.Point(28, 113);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(23, 12);
            label9.TabIndex = 4;
            label9.Text = "1：";
            // 
            // txtLora1Formula1
            // 
            txtLora1Formula1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1Formula1.Location = new System.Drawing.Point(57, 104);
            txtLora1Formula1.Name = "txtLora1Formula1";
            txtLora1Formula1.Size = new System.Drawing.Size(518, 21);
            txtLora1Formula1.TabIndex = 3;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label8.Location = new System.Drawing.Point(28, 89);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(96, 12);
            label8.TabIndex = 2;
            label8.Text = "数据计算公式：";
            // 
            // txtLora1DtJsonFmt
            // 
            txtLora1DtJsonFmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLora1DtJsonFmt.Location = new System.Drawing.Point(30, 41);
            txtLora1DtJsonFmt.Multiline = true;
            txtLora1DtJsonFmt.Name = "txtLora1DtJsonFmt";
            txtLora1DtJsonFmt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtLora1DtJsonFmt.Size = new System.Drawing.Size(545, 45);
            txtLora1DtJsonFmt.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label7.Location = new System.Drawing.Point(28, 26);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(148, 12);
            label7.TabIndex = 0;
            label7.Text = "数据转换后的输出模板：";
            // 
            // tabTimeSend
            // 
            tabTimeSend.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabTimeSend.Controls.Add(panel1);
            tabTimeSend.Location = new System.Drawing.Point(4, 22);
            tabTimeSend.Name = "tabTimeSend";
            tabTimeSend.Padding = new System.Windows.Forms.Padding(3);
            tabTimeSend.Size = new System.Drawing.Size(684, 320);
            tabTimeSend.TabIndex = 13;
            tabTimeSend.Text = "定时轮询";
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.Controls.Add(groupBox5);
            panel1.Controls.Add(groupBox4);
            panel1.Location = new System.Drawing.Point(8, 6);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(670, 308);
            panel1.TabIndex = 0;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox5.Controls.Add(label21);
            groupBox5.Controls.Add(txtrsptimlora);
            groupBox5.Controls.Add(btOptSaveLora1);
            groupBox5.Controls.Add(button11);
            groupBox5.Controls.Add(button12);
            groupBox5.Controls.Add(txtSendTimeLora1);
            groupBox5.Controls.Add(label59);
            groupBox5.Controls.Add(button13);
            groupBox5.Controls.Add(dataGridView2);
            groupBox5.Controls.Add(chbopenLora1TimSd);
            groupBox5.Location = new System.Drawing.Point(3, 302);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(613, 283);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            groupBox5.Text = "Lora1轮询";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(105, 21);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(89, 12);
            label21.TabIndex = 15;
            label21.Text = "轮询间隔（ms）";
            // 
            // txtrsptimlora
            // 
            txtrsptimlora.Location = new System.Drawing.Point(200, 15);
            txtrsptimlora.Name = "txtrsptimlora";
            txtrsptimlora.Size = new System.Drawing.Size(78, 21);
            txtrsptimlora.TabIndex = 14;
            txtrsptimlora.Text = "0";
            // 
            // btOptSaveLora1
            // 
            btOptSaveLora1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btOptSaveLora1.Location = new System.Drawing.Point(547, 16);
            btOptSaveLora1.Name = "btOptSaveLora1";
            btOptSaveLora1.Size = new System.Drawing.Size(60, 23);
            btOptSaveLora1.TabIndex = 12;
            btOptSaveLora1.Text = "写入";
            btOptSaveLora1.UseVisualStyleBackColor = true;
            btOptSaveLora1.Click += btOptSave_Click;
            // 
            // button11
            // 
            button11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            button11.Location = new System.Drawing.Point(28, 253);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(101, 23);
            button11.TabIndex = 10;
            button11.Text = "增加一行";
            button11.UseVisualStyleBackColor = true;
            button11.Click += btAddOne_Click;
            // 
            // button12
            // 
            button12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button12.Location = new System.Drawing.Point(527, 254);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(80, 23);
            button12.TabIndex = 9;
            button12.Text = "写入配置";
            button12.UseVisualStyleBackColor = true;
            button12.Click += btSaveTimSd_Click;
            // 
            // txtSendTimeLora1
            // 
            txtSendTimeLora1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSendTimeLora1.Location = new System.Drawing.Point(448, 16);
            txtSendTimeLora1.Name = "txtSendTimeLora1";
            txtSendTimeLora1.Size = new System.Drawing.Size(78, 21);
            txtSendTimeLora1.TabIndex = 8;
            txtSendTimeLora1.Text = "1000";
            // 
            // label59
            // 
            label59.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(349, 21);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(89, 12);
            label59.TabIndex = 7;
            label59.Text = "回复超时（ms）";
            // 
            // button13
            // 
            button13.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button13.Location = new System.Drawing.Point(418, 254);
            button13.Name = "button13";
            button13.Size = new System.Drawing.Size(101, 23);
            button13.TabIndex = 5;
            button13.Text = "查询当前配置";
            button13.UseVisualStyleBackColor = true;
            button13.Click += btInqTimSd_Click;
            // 
            // dataGridView2
            // 
            dataGridView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewButtonColumn2, dataGridViewButtonColumn1 });
            dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dataGridView2.Location = new System.Drawing.Point(28, 42);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.RowTemplate.Height = 23;
            dataGridView2.Size = new System.Drawing.Size(579, 205);
            dataGridView2.TabIndex = 4;
            dataGridView2.RowsAdded += dataGridView_RowsAdded;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "序号";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumn2.HeaderText = "数据（HEX）";
            dataGridViewTextBoxColumn2.MaxInputLength = 64;
            dataGridViewTextBoxColumn2.MinimumWidth = 50;
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ToolTipText = "最大长度32字节，即64个HEX字符";
            // 
            // dataGridViewButtonColumn2
            // 
            dataGridViewButtonColumn2.HeaderText = "写入";
            dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            dataGridViewButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewButtonColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewButtonColumn2.Text = "写入";
            dataGridViewButtonColumn2.ToolTipText = "写入此条数据";
            dataGridViewButtonColumn2.Width = 70;
            // 
            // dataGridViewButtonColumn1
            // 
            dataGridViewButtonColumn1.HeaderText = "删除";
            dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            dataGridViewButtonColumn1.Text = "删除此条数据";
            dataGridViewButtonColumn1.ToolTipText = "删除";
            dataGridViewButtonColumn1.Width = 70;
            // 
            // chbopenLora1TimSd
            // 
            chbopenLora1TimSd.AutoSize = true;
            chbopenLora1TimSd.Location = new System.Drawing.Point(28, 20);
            chbopenLora1TimSd.Name = "chbopenLora1TimSd";
            chbopenLora1TimSd.Size = new System.Drawing.Size(72, 16);
            chbopenLora1TimSd.TabIndex = 1;
            chbopenLora1TimSd.Text = "打开轮询";
            chbopenLora1TimSd.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox4.Controls.Add(label20);
            groupBox4.Controls.Add(txtrsptimuart);
            groupBox4.Controls.Add(btOptSaveUart);
            groupBox4.Controls.Add(btAddOne);
            groupBox4.Controls.Add(btSaveTimSdUart);
            groupBox4.Controls.Add(txtSendTimeUart);
            groupBox4.Controls.Add(label58);
            groupBox4.Controls.Add(btInqTimSdUart);
            groupBox4.Controls.Add(dataGridView1);
            groupBox4.Controls.Add(chbopenUartTimSd);
            groupBox4.Location = new System.Drawing.Point(3, 13);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(613, 283);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "串口轮询";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(105, 21);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(89, 12);
            label20.TabIndex = 13;
            label20.Text = "轮询间隔（ms）";
            // 
            // txtrsptimuart
            // 
            txtrsptimuart.Location = new System.Drawing.Point(200, 15);
            txtrsptimuart.Name = "txtrsptimuart";
            txtrsptimuart.Size = new System.Drawing.Size(78, 21);
            txtrsptimuart.TabIndex = 12;
            txtrsptimuart.Text = "0";
            // 
            // btOptSaveUart
            // 
            btOptSaveUart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btOptSaveUart.Location = new System.Drawing.Point(547, 16);
            btOptSaveUart.Name = "btOptSaveUart";
            btOptSaveUart.Size = new System.Drawing.Size(60, 23);
            btOptSaveUart.TabIndex = 11;
            btOptSaveUart.Text = "写入";
            btOptSaveUart.UseVisualStyleBackColor = true;
            btOptSaveUart.Click += btOptSave_Click;
            // 
            // btAddOne
            // 
            btAddOne.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btAddOne.Location = new System.Drawing.Point(28, 253);
            btAddOne.Name = "btAddOne";
            btAddOne.Size = new System.Drawing.Size(101, 23);
            btAddOne.TabIndex = 10;
            btAddOne.Text = "增加一行";
            btAddOne.UseVisualStyleBackColor = true;
            btAddOne.Click += btAddOne_Click;
            // 
            // btSaveTimSdUart
            // 
            btSaveTimSdUart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btSaveTimSdUart.Location = new System.Drawing.Point(527, 254);
            btSaveTimSdUart.Name = "btSaveTimSdUart";
            btSaveTimSdUart.Size = new System.Drawing.Size(80, 23);
            btSaveTimSdUart.TabIndex = 9;
            btSaveTimSdUart.Text = "写入配置";
            btSaveTimSdUart.UseVisualStyleBackColor = true;
            btSaveTimSdUart.Click += btSaveTimSd_Click;
            // 
            // txtSendTimeUart
            // 
            txtSendTimeUart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSendTimeUart.Location = new System.Drawing.Point(440, 16);
            txtSendTimeUart.Name = "txtSendTimeUart";
            txtSendTimeUart.Size = new System.Drawing.Size(78, 21);
            txtSendTimeUart.TabIndex = 8;
            txtSendTimeUart.Text = "1000";
            // 
            // label58
            // 
            label58.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(341, 21);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(89, 12);
            label58.TabIndex = 7;
            label58.Text = "回复超时（ms）";
            // 
            // btInqTimSdUart
            // 
            btInqTimSdUart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btInqTimSdUart.Location = new System.Drawing.Point(418, 254);
            btInqTimSdUart.Name = "btInqTimSdUart";
            btInqTimSdUart.Size = new System.Drawing.Size(101, 23);
            btInqTimSdUart.TabIndex = 5;
            btInqTimSdUart.Text = "查询当前配置";
            btInqTimSdUart.UseVisualStyleBackColor = true;
            btInqTimSdUart.Click += btInqTimSd_Click;
            // 
            // dataGridView1
            // 
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataIdx, Column2, AddData, delete });
            dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dataGridView1.Location = new System.Drawing.Point(28, 42);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.Size = new System.Drawing.Size(579, 205);
            dataGridView1.TabIndex = 4;
            dataGridView1.RowsAdded += dataGridView_RowsAdded;
            // 
            // dataIdx
            // 
            dataIdx.HeaderText = "序号";
            dataIdx.Name = "dataIdx";
            dataIdx.Width = 60;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            Column2.DefaultCellStyle = dataGridViewCellStyle3;
            Column2.HeaderText = "数据（HEX）";
            Column2.MaxInputLength = 64;
            Column2.MinimumWidth = 50;
            Column2.Name = "Column2";
            Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column2.ToolTipText = "最大长度32字节，即64个HEX字符";
            // 
            // AddData
            // 
            AddData.HeaderText = "写入";
            AddData.Name = "AddData";
            AddData.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            AddData.Text = "写入";
            AddData.ToolTipText = "写入此条数据";
            AddData.Width = 70;
            // 
            // delete
            // 
            delete.HeaderText = "删除";
            delete.Name = "delete";
            delete.Text = "删除此条数据";
            delete.ToolTipText = "删除";
            delete.Width = 70;
            // 
            // chbopenUartTimSd
            // 
            chbopenUartTimSd.AutoSize = true;
            chbopenUartTimSd.Location = new System.Drawing.Point(28, 20);
            chbopenUartTimSd.Name = "chbopenUartTimSd";
            chbopenUartTimSd.Size = new System.Drawing.Size(72, 16);
            chbopenUartTimSd.TabIndex = 1;
            chbopenUartTimSd.Text = "打开轮询";
            chbopenUartTimSd.UseVisualStyleBackColor = true;
            // 
            // tabPageLORA2
            // 
            tabPageLORA2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabPageLORA2.Controls.Add(panel6);
            tabPageLORA2.Location = new System.Drawing.Point(4, 22);
            tabPageLORA2.Name = "tabPageLORA2";
            tabPageLORA2.Padding = new System.Windows.Forms.Padding(3);
            tabPageLORA2.Size = new System.Drawing.Size(617, 320);
            tabPageLORA2.TabIndex = 10;
            tabPageLORA2.Text = "LORA2";
            // 
            // panel6
            // 
            panel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel6.AutoScroll = true;
            panel2.Controls.Add(button17);
            panel6.Controls.Add(btLora2OutCmd);
            panel6.Controls.Add(btLora2IntoCmd);
            panel6.Controls.Add(textBox3);
            panel6.Controls.Add(label81);
            panel6.Controls.Add(checkBox2);
            panel6.Controls.Add(checkBox3);
            panel6.Controls.Add(checkBox4);
            panel6.Controls.Add(checkBox5);
            panel6.Controls.Add(checkBox6);
            panel6.Controls.Add(panel7);
            panel6.Controls.Add(panel8);
            panel6.Controls.Add(textBox4);
            panel6.Controls.Add(label82);
            panel6.Controls.Add(label83);
            panel6.Controls.Add(textBox5);
            panel6.Controls.Add(label84);
            panel6.Controls.Add(textBox6);
            panel6.Controls.Add(label85);
            panel6.Controls.Add(textBox7);
            panel6.Controls.Add(label86);
            panel6.Controls.Add(textBox8);
            panel6.Controls.Add(textBox9);
            panel6.Controls.Add(label87);
            panel6.Controls.Add(label88);
            panel6.Controls.Add(textBox10);
            panel6.Controls.Add(textBox11);
            panel6.Controls.Add(label89);
            panel6.Controls.Add(label90);
            panel6.Controls.Add(textBox12);
            panel6.Controls.Add(label91);
            panel6.Controls.Add(textBox13);
            panel6.Controls.Add(label92);
            panel6.Controls.Add(checkBox7);
            panel6.Controls.Add(checkBox8);
            panel6.Controls.Add(checkBox9);
            panel6.Controls.Add(checkBox10);
            panel6.Controls.Add(checkBox11);
            panel6.Controls.Add(checkBox12);
            panel6.Controls.Add(checkBox13);
            panel6.Controls.Add(panel9);
            panel6.Controls.Add(textBox14);
            panel6.Controls.Add(label93);
            panel6.Controls.Add(textBox15);
            panel6.Controls.Add(label94);
            panel6.Controls.Add(textBox16);
            panel6.Controls.Add(label95);
            panel6.Controls.Add(textBox17);
            panel6.Controls.Add(label96);
            panel6.Controls.Add(textBox18);
            panel6.Controls.Add(label97);
            panel6.Controls.Add(comboBox1);
            panel6.Controls.Add(label98);
            panel6.Controls.Add(comboBox2);
            panel6.Controls.Add(label99);
            panel6.Controls.Add(comboBox3);
            panel6.Controls.Add(label100);
            panel6.Location = new System.Drawing.Point(8, 3);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(606, 314);
            panel6.TabIndex = 5;
            // 
            // button17
            // 
            button17.Location = new System.Drawing.Point(537, 7);
            button17.Name = "button17";
            button17.Size = new System.Drawing.Size(111, 23);
            button17.TabIndex = 56;
            button17.Text = "LORA恢复出厂设置";
            button17.UseVisualStyleBackColor = true;
            button17.Click += btLoraFacReset_Click;
            // 
            // btLora2OutCmd
            // 
            btLora2OutCmd.Location = new System.Drawing.Point(136, 12);
            btLora2OutCmd.Name = "btLora2OutCmd";
            btLora2OutCmd.Size = new System.Drawing.Size(111, 23);
            btLora2OutCmd.TabIndex = 55;
            btLora2OutCmd.Text = "LORA退出配置状态";
            btLora2OutCmd.UseVisualStyleBackColor = true;
            // 
            // btLora2IntoCmd
            // 
            btLora2IntoCmd.Location = new System.Drawing.Point(15, 12);
            btLora2IntoCmd.Name = "btLora2IntoCmd";
            btLora2IntoCmd.Size = new System.Drawing.Size(115, 23);
            btLora2IntoCmd.TabIndex = 54;
            btLora2IntoCmd.Text = "LORA进入配置状态";
            btLora2IntoCmd.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            textBox3.Location = new System.Drawing.Point(93, 227);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(163, 21);
            textBox3.TabIndex = 53;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(13, 230);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(53, 12);
            label81.TabIndex = 52;
            label81.Text = "打包时间";
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(18, 514);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(84, 16);
            checkBox2.TabIndex = 51;
            checkBox2.Text = "仅通过中继";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(275, 492);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(108, 16);
            checkBox3.TabIndex = 50;
            checkBox3.Text = "末尾获取丢失包";
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(18, 492);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(84, 16);
            checkBox4.TabIndex = 49;
            checkBox4.Text = "扫描后发送";
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new System.Drawing.Point(275, 470);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(96, 16);
            checkBox5.TabIndex = 48;
            checkBox5.Text = "随机延迟发送";
            checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Location = new System.Drawing.Point(18, 470);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new System.Drawing.Size(72, 16);
            checkBox6.TabIndex = 47;
            checkBox6.Text = "组包输出";
            checkBox6.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            panel7.Controls.Add(radioButton1);
            panel7.Controls.Add(radioButton2);
            panel7.Location = new System.Drawing.Point(272, 440);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(215, 24);
            panel7.TabIndex = 46;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new System.Drawing.Point(104, 5);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(77, 16);
            radioButton1.TabIndex = 1;
            radioButton1.TabStop = true;
            radioButton1.Text = "定时-从机";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(3, 5);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(77, 16);
            radioButton2.TabIndex = 0;
            radioButton2.TabStop = true;
            radioButton2.Text = "定时-主机";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            panel8.Controls.Add(radioButton3);
            panel8.Controls.Add(radioButton4);
            panel8.Location = new System.Drawing.Point(15, 440);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(215, 24);
            panel8.TabIndex = 45;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(104, 5);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(77, 16);
            radioButton3.TabIndex = 1;
            radioButton3.TabStop = true;
            radioButton3.Text = "轮询-从机";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.Location = new System.Drawing.Point(3, 5);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(77, 16);
            radioButton4.TabIndex = 0;
            radioButton4.TabStop = true;
            radioButton4.Text = "轮询-主机";
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            textBox4.Location = new System.Drawing.Point(350, 348);
            textBox4.Name = "textBox4";
            textBox4.Size = new System.Drawing.Size(163, 21);
            textBox4.TabIndex = 44;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(270, 351);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(47, 12);
            label82.TabIndex = 43;
            label82.Text = "AES密钥";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(165, 504);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(0, 12);
            label83.TabIndex = 42;
            // 
            // textBox5
            // 
            textBox5.Location = new System.Drawing.Point(350, 321);
            textBox5.Name = "textBox5";
            textBox5.Size = new System.Drawing.Size(163, 21);
            textBox5.TabIndex = 41;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(270, 324);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(77, 12);
            label84.TabIndex = 40;
            label84.Text = "可靠重传间隔";
            // 
            // textBox6
            // 
            textBox6.Location = new System.Drawing.Point(350, 294);
            textBox6.Name = "textBox6";
            textBox6.Size = new System.Drawing.Size(163, 21);
            textBox6.TabIndex = 39;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(270, 297);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(77, 12);
            label85.TabIndex = 38;
            label85.Text = "可靠重传次数";
            // 
            // textBox7
            // 
            textBox7.Location = new System.Drawing.Point(350, 267);
            textBox7.Name = "textBox7";
            textBox7.Size = new System.Drawing.Size(163, 21);
            textBox7.TabIndex = 37;
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(270, 270);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(65, 12);
            label86.TabIndex = 36;
            label86.Text = "分隔符数据";
            // 
            // textBox8
            // 
            textBox8.Location = new System.Drawing.Point(93, 402);
            textBox8.Name = "textBox8";
            textBox8.Size = new System.Drawing.Size(163, 21);
            textBox8.TabIndex = 35;
            // 
            // textBox9
            // 
            textBox9.Location = new System.Drawing.Point(93, 375);
            textBox9.Name = "textBox9";
            textBox9.Size = new System.Drawing.Size(163, 21);
            textBox9.TabIndex = 33;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(13, 405);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(65, 12);
            label87.TabIndex = 34;
            label87.Text = "上一级地址";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(13, 378);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(65, 12);
            label88.TabIndex = 32;
            label88.Text = "上一级组号";
            // 
            // textBox10
            // 
            textBox10.Location = new System.Drawing.Point(93, 348);
            textBox10.Name = "textBox10";
            textBox10.Size = new System.Drawing.Size(163, 21);
            textBox10.TabIndex = 31;
            // 
            // textBox11
            // 
            textBox11.Location = new System.Drawing.Point(93, 321);
            textBox11.Name = "textBox11";
            textBox11.Size = new System.Drawing.Size(163, 21);
            textBox11.TabIndex = 29;
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(13, 351);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(65, 12);
            label89.TabIndex = 30;
            label89.Text = "下一级地址";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(13, 324);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(65, 12);
            label90.TabIndex = 28;
            label90.Text = "下一级组号";
            // 
            // textBox12
            // 
            textBox12.Location = new System.Drawing.Point(93, 294);
            textBox12.Name = "textBox12";
            textBox12.Size = new System.Drawing.Size(163, 21);
            textBox12.TabIndex = 27;
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(13, 297);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(53, 12);
            label91.TabIndex = 26;
            label91.Text = "目标地址";
            // 
            // textBox13
            // 
            textBox13.Location = new System.Drawing.Point(93, 267);
            textBox13.Name = "textBox13";
            textBox13.Size = new System.Drawing.Size(163, 21);
            textBox13.TabIndex = 25;
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(13, 270);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(53, 12);
            label92.TabIndex = 24;
            label92.Text = "目标组号";
            // 
            // checkBox7
            // 
            checkBox7.AutoSize = true;
            checkBox7.Location = new System.Drawing.Point(275, 229);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new System.Drawing.Size(84, 16);
            checkBox7.TabIndex = 23;
            checkBox7.Text = "发送唤醒码";
            checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            checkBox8.AutoSize = true;
            checkBox8.Location = new System.Drawing.Point(275, 202);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new System.Drawing.Size(120, 16);
            checkBox8.TabIndex = 22;
            checkBox8.Text = "串口回复配置结果";
            checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            checkBox9.AutoSize = true;
            checkBox9.Location = new System.Drawing.Point(275, 175);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new System.Drawing.Size(84, 16);
            checkBox9.TabIndex = 21;
            checkBox9.Text = "输出分隔符";
            checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            checkBox10.AutoSize = true;
            checkBox10.Location = new System.Drawing.Point(275, 148);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new System.Drawing.Size(72, 16);
            checkBox10.TabIndex = 20;
            checkBox10.Text = "可靠传输";
            checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            checkBox11.AutoSize = true;
            checkBox11.Location = new System.Drawing.Point(275, 121);
            checkBox11.Name = "checkBox11";
            checkBox11.Size = new System.Drawing.Size(72, 16);
            checkBox11.TabIndex = 19;
            checkBox11.Text = "远程配置";
            checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            checkBox12.AutoSize = true;
            checkBox12.Location = new System.Drawing.Point(275, 95);
            checkBox12.Name = "checkBox12";
            checkBox12.Size = new System.Drawing.Size(108, 16);
            checkBox12.TabIndex = 18;
            checkBox12.Text = "RF回复配置结果";
            checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            checkBox13.AutoSize = true;
            checkBox13.Location = new System.Drawing.Point(275, 71);
            checkBox13.Name = "checkBox13";
            checkBox13.Size = new System.Drawing.Size(72, 16);
            checkBox13.TabIndex = 17;
            checkBox13.Text = "输出地址";
            checkBox13.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            panel9.Controls.Add(radioButton5);
            panel9.Controls.Add(radioButton6);
            panel9.Location = new System.Drawing.Point(272, 37);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(215, 24);
            panel9.TabIndex = 16;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.Location = new System.Drawing.Point(104, 5);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(77, 16);
            radioButton5.TabIndex = 1;
            radioButton5.TabStop = true;
            radioButton5.Text = "主从-从机";
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.Location = new System.Drawing.Point(3, 5);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(77, 16);
            radioButton6.TabIndex = 0;
            radioButton6.TabStop = true;
            radioButton6.Text = "主从-主机";
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // textBox14
            // 
            textBox14.Location = new System.Drawing.Point(350, 375);
            textBox14.Name = "textBox14";
            textBox14.Size = new System.Drawing.Size(163, 21);
            textBox14.TabIndex = 15;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(270, 378);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(53, 12);
            label93.TabIndex = 14;
            label93.Text = "休眠时间";
            // 
            // textBox15
            // 
            textBox15.Location = new System.Drawing.Point(93, 200);
            textBox15.Name = "textBox15";
            textBox15.Size = new System.Drawing.Size(163, 21);
            textBox15.TabIndex = 13;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(13, 203);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(53, 12);
            label94.TabIndex = 12;
            label94.Text = "打包长度";
            // 
            // textBox16
            // 
            textBox16.Location = new System.Drawing.Point(93, 173);
            textBox16.Name = "textBox16";
            textBox16.Size = new System.Drawing.Size(163, 21);
            textBox16.TabIndex = 11;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(13, 176);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(53, 12);
            label95.TabIndex = 10;
            label95.Text = "本地地址";
            // 
            // textBox17
            // 
            textBox17.Location = new System.Drawing.Point(93, 146);
            textBox17.Name = "textBox17";
            textBox17.Size = new System.Drawing.Size(163, 21);
            textBox17.TabIndex = 9;
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(13, 149);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(53, 12);
            label96.TabIndex = 8;
            label96.Text = "本地租号";
            // 
            // textBox18
            // 
            textBox18.Location = new System.Drawing.Point(93, 119);
            textBox18.Name = "textBox18";
            textBox18.Size = new System.Drawing.Size(163, 21);
            textBox18.TabIndex = 7;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(13, 122);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(53, 12);
            label97.TabIndex = 6;
            label97.Text = "通讯信道";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "透明传输", "主从模式", "定点传输", "简单中继" });
            comboBox1.Location = new System.Drawing.Point(93, 93);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(163, 20);
            comboBox1.TabIndex = 5;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(13, 96);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(53, 12);
            label98.TabIndex = 4;
            label98.Text = "工作模式";
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] { "21dBm", "24dBm", "27dBm", "30dBm" });
            comboBox2.Location = new System.Drawing.Point(93, 67);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(163, 20);
            comboBox2.TabIndex = 3;
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(13, 70);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(53, 12);
            label99.TabIndex = 2;
            label99.Text = "发射功率";
            // 
            // comboBox3
            // 
            comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "62.5K" });
            comboBox3.Location = new System.Drawing.Point(93, 41);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(163, 20);
            comboBox3.TabIndex = 1;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(13, 44);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(53, 12);
            label100.TabIndex = 0;
            label100.Text = "空中速率";
            // 
            // button5
            // 
            button5.Location = new System.Drawing.Point(252, 47);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(82, 26);
            button5.TabIndex = 30;
            button5.Text = "查看";
            button5.UseVisualStyleBackColor = true;
            button5.Click += pictureBox1_Click;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            ClientSize = new System.Drawing.Size(716, 713);
            Controls.Add(button4);
            Controls.Add(button1);
            Controls.Add(labelRcvCnt);
            Controls.Add(linkLabel2);
            Controls.Add(linkLabel1);
            Controls.Add(btReset);
            Controls.Add(btIntoCmd);
            Controls.Add(btSetParas);
            Controls.Add(btSearchParas);
            Controls.Add(tabLog);
            Controls.Add(transmitBox);
            Controls.Add(tabParaBoxes);
            Controls.Add(menuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            MinimumSize = new System.Drawing.Size(665, 525);
            Name = "MainForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "A100-CL(02A) config-v1.0";
            FormClosed += MainForm_FormClosed;
            Load += MainForm_Load;
            MouseDown += Form1_MouseDown;
            MouseMove += Form1_MouseMove;
            MouseUp += Form1_MouseUp;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            transmitBox.ResumeLayout(false);
            transmitBox.PerformLayout();
            tabLog.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            updatetabPage.ResumeLayout(false);
            updatetabPage.PerformLayout();
            manSendtabPage.ResumeLayout(false);
            manSendtabPage.PerformLayout();
            ETH_Paras.ResumeLayout(false);
            ETH_Paras.PerformLayout();
            NETATParas.ResumeLayout(false);
            NETATParas.PerformLayout();
            UART_Paras.ResumeLayout(false);
            UART_Paras.PerformLayout();
            UT_Paras.ResumeLayout(false);
            UT_Paras.PerformLayout();
            tabParaBoxes.ResumeLayout(false);
            tabGuide.ResumeLayout(false);
            HTTPParas.ResumeLayout(false);
            HTTPParas.PerformLayout();
            tabPageMQTT.ResumeLayout(false);
            tabPageMQTT.PerformLayout();
            tabPageLORA1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tabPageFormula.ResumeLayout(false);
            plFormula.ResumeLayout(false);
            plFormula.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabTimeSend.ResumeLayout(false);
            panel1.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            tabPageLORA2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
