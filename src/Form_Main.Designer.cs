namespace dorsaTor {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form_Main : Form {
        public static String app_version_text = "1.1";
        public static int app_version_num = 11;
        public static int app_license_version = 1;
        public static String app_http_link = "http://www.toolmaker.example/dorsaTor";
        public static String app_http_dl_link = "http://www.toolmaker.example/dorsaTor";
        private IContainer components;
        public ToolTip toolTip_hint;
        private GroupBox ip_groupBox_ipinfo;
        private Label ip_label_subnetted;
        private TextBox ip_textBox_subnetted;
        private Label ip_label_netclass;
        private TextBox ip_textBox_netclass;
        private Label ip_label_decip;
        private TextBox ip_textBox_decip;
        private Label ip_label_hexip;
        private TextBox ip_textBox_hexip;
        private Label ip_label_status;
        private Label ip_label_binaryip;
        private TextBox ip_textBox_ipstatus;
        private TextBox ip_textBox_binaryip;
        private GroupBox ip_groupBox_net;
        private TextBox ip_textBox_subnets;
        private Label ip_label_subnets;
        private Label ip_label17;
        private TextBox ip_textBox_subaddr;
        private TextBox ip_textBox_subbrd;
        private TextBox ip_textBox_hosts_no;
        private Label ip_label18;
        private Label ip_label1;
        private TextBox ip_textBox_subran;
        private Label ip_label16;
        private GroupBox ip_groupBox_ip;
        private ComboBox ip_comboBox_subnetmask;
        private TextBox ip_textBox_ip;
        private ComboBox ip_comboBox_maskbits;
        private Label ip_label12;
        private Label ip_label13;
        private Button ip_button_calculate;
        private Label ip_label11;
        private Label ip_label14;
        private Label ip_label15;
        private GroupBox groupBox_options;
        private Button button_about;
        private CheckBox checkBox_stayOnTop;
        private CheckBox checkBox_savePosition;
        private Label label_hexip_or;
        private TextBox ip_textBox_hexip2;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.toolTip_hint = new System.Windows.Forms.ToolTip(this.components);
            this.ip_textBox_ip = new System.Windows.Forms.TextBox();
            this.ip_label13 = new System.Windows.Forms.Label();
            this.ip_groupBox_ipinfo = new System.Windows.Forms.GroupBox();
            this.ip_label_subnetted = new System.Windows.Forms.Label();
            this.ip_textBox_subnetted = new System.Windows.Forms.TextBox();
            this.ip_label_netclass = new System.Windows.Forms.Label();
            this.ip_textBox_netclass = new System.Windows.Forms.TextBox();
            this.ip_label_decip = new System.Windows.Forms.Label();
            this.ip_textBox_decip = new System.Windows.Forms.TextBox();
            this.ip_label_hexip = new System.Windows.Forms.Label();
            this.ip_textBox_hexip = new System.Windows.Forms.TextBox();
            this.ip_label_status = new System.Windows.Forms.Label();
            this.ip_label_binaryip = new System.Windows.Forms.Label();
            this.ip_textBox_ipstatus = new System.Windows.Forms.TextBox();
            this.ip_textBox_binaryip = new System.Windows.Forms.TextBox();
            this.ip_groupBox_net = new System.Windows.Forms.GroupBox();
            this.ip_textBox_subnets = new System.Windows.Forms.TextBox();
            this.ip_label_subnets = new System.Windows.Forms.Label();
            this.ip_label17 = new System.Windows.Forms.Label();
            this.ip_textBox_subaddr = new System.Windows.Forms.TextBox();
            this.ip_textBox_subbrd = new System.Windows.Forms.TextBox();
            this.ip_textBox_hosts_no = new System.Windows.Forms.TextBox();
            this.ip_label18 = new System.Windows.Forms.Label();
            this.ip_label1 = new System.Windows.Forms.Label();
            this.ip_textBox_subran = new System.Windows.Forms.TextBox();
            this.ip_label16 = new System.Windows.Forms.Label();
            this.ip_groupBox_ip = new System.Windows.Forms.GroupBox();
            this.ip_comboBox_subnetmask = new System.Windows.Forms.ComboBox();
            this.ip_comboBox_maskbits = new System.Windows.Forms.ComboBox();
            this.ip_label12 = new System.Windows.Forms.Label();
            this.ip_button_calculate = new System.Windows.Forms.Button();
            this.ip_label11 = new System.Windows.Forms.Label();
            this.ip_label14 = new System.Windows.Forms.Label();
            this.ip_label15 = new System.Windows.Forms.Label();
            this.groupBox_options = new System.Windows.Forms.GroupBox();
            this.checkBox_savePosition = new System.Windows.Forms.CheckBox();
            this.checkBox_stayOnTop = new System.Windows.Forms.CheckBox();
            this.button_about = new System.Windows.Forms.Button();
            this.ip_textBox_hexip2 = new System.Windows.Forms.TextBox();
            this.label_hexip_or = new System.Windows.Forms.Label();
            this.ip_groupBox_ipinfo.SuspendLayout();
            this.ip_groupBox_net.SuspendLayout();
            this.ip_groupBox_ip.SuspendLayout();
            this.groupBox_options.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip_hint
            // 
            this.toolTip_hint.AutoPopDelay = 15000;
            this.toolTip_hint.InitialDelay = 500;
            this.toolTip_hint.IsBalloon = true;
            this.toolTip_hint.ReshowDelay = 100;
            this.toolTip_hint.ShowAlways = true;
            this.toolTip_hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_hint.ToolTipTitle = "Tip:";
            // 
            // ip_textBox_ip
            // 
            this.ip_textBox_ip.Location = new System.Drawing.Point(22, 36);
            this.ip_textBox_ip.Name = "ip_textBox_ip";
            this.ip_textBox_ip.Size = new System.Drawing.Size(103, 20);
            this.ip_textBox_ip.TabIndex = 1;
            this.ip_textBox_ip.Text = "10.0.0.1";
            this.toolTip_hint.SetToolTip(this.ip_textBox_ip, resources.GetString("ip_textBox_ip.ToolTip"));
            this.ip_textBox_ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip_textBox_ip_KeyPress);
            // 
            // ip_label13
            // 
            this.ip_label13.AutoSize = true;
            this.ip_label13.Location = new System.Drawing.Point(19, 20);
            this.ip_label13.Name = "ip_label13";
            this.ip_label13.Size = new System.Drawing.Size(57, 13);
            this.ip_label13.TabIndex = 7;
            this.ip_label13.Text = "IP address";
            this.toolTip_hint.SetToolTip(this.ip_label13, resources.GetString("ip_label13.ToolTip"));
            // 
            // ip_groupBox_ipinfo
            // 
            this.ip_groupBox_ipinfo.Controls.Add(this.label_hexip_or);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_hexip2);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_label_subnetted);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_subnetted);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_label_netclass);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_netclass);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_label_decip);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_decip);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_label_hexip);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_hexip);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_label_status);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_label_binaryip);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_ipstatus);
            this.ip_groupBox_ipinfo.Controls.Add(this.ip_textBox_binaryip);
            this.ip_groupBox_ipinfo.Location = new System.Drawing.Point(12, 96);
            this.ip_groupBox_ipinfo.Name = "ip_groupBox_ipinfo";
            this.ip_groupBox_ipinfo.Size = new System.Drawing.Size(448, 156);
            this.ip_groupBox_ipinfo.TabIndex = 25;
            this.ip_groupBox_ipinfo.TabStop = false;
            this.ip_groupBox_ipinfo.Text = "IP info";
            // 
            // ip_label_subnetted
            // 
            this.ip_label_subnetted.AutoSize = true;
            this.ip_label_subnetted.Location = new System.Drawing.Point(231, 126);
            this.ip_label_subnetted.Name = "ip_label_subnetted";
            this.ip_label_subnetted.Size = new System.Drawing.Size(68, 13);
            this.ip_label_subnetted.TabIndex = 28;
            this.ip_label_subnetted.Text = "subnetted as";
            // 
            // ip_textBox_subnetted
            // 
            this.ip_textBox_subnetted.Location = new System.Drawing.Point(305, 123);
            this.ip_textBox_subnetted.Name = "ip_textBox_subnetted";
            this.ip_textBox_subnetted.ReadOnly = true;
            this.ip_textBox_subnetted.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_subnetted.TabIndex = 27;
            this.ip_textBox_subnetted.TabStop = false;
            // 
            // ip_label_netclass
            // 
            this.ip_label_netclass.AutoSize = true;
            this.ip_label_netclass.Location = new System.Drawing.Point(44, 126);
            this.ip_label_netclass.Name = "ip_label_netclass";
            this.ip_label_netclass.Size = new System.Drawing.Size(75, 13);
            this.ip_label_netclass.TabIndex = 26;
            this.ip_label_netclass.Text = "Network Class";
            // 
            // ip_textBox_netclass
            // 
            this.ip_textBox_netclass.Location = new System.Drawing.Point(125, 123);
            this.ip_textBox_netclass.Name = "ip_textBox_netclass";
            this.ip_textBox_netclass.ReadOnly = true;
            this.ip_textBox_netclass.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_netclass.TabIndex = 25;
            this.ip_textBox_netclass.TabStop = false;
            // 
            // ip_label_decip
            // 
            this.ip_label_decip.AutoSize = true;
            this.ip_label_decip.Location = new System.Drawing.Point(61, 100);
            this.ip_label_decip.Name = "ip_label_decip";
            this.ip_label_decip.Size = new System.Drawing.Size(58, 13);
            this.ip_label_decip.TabIndex = 24;
            this.ip_label_decip.Text = "Decimal IP";
            // 
            // ip_textBox_decip
            // 
            this.ip_textBox_decip.Location = new System.Drawing.Point(125, 97);
            this.ip_textBox_decip.Name = "ip_textBox_decip";
            this.ip_textBox_decip.ReadOnly = true;
            this.ip_textBox_decip.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_decip.TabIndex = 23;
            this.ip_textBox_decip.TabStop = false;
            // 
            // ip_label_hexip
            // 
            this.ip_label_hexip.AutoSize = true;
            this.ip_label_hexip.Location = new System.Drawing.Point(77, 74);
            this.ip_label_hexip.Name = "ip_label_hexip";
            this.ip_label_hexip.Size = new System.Drawing.Size(42, 13);
            this.ip_label_hexip.TabIndex = 22;
            this.ip_label_hexip.Text = "HEX IP";
            // 
            // ip_textBox_hexip
            // 
            this.ip_textBox_hexip.Location = new System.Drawing.Point(125, 71);
            this.ip_textBox_hexip.Name = "ip_textBox_hexip";
            this.ip_textBox_hexip.ReadOnly = true;
            this.ip_textBox_hexip.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_hexip.TabIndex = 21;
            this.ip_textBox_hexip.TabStop = false;
            // 
            // ip_label_status
            // 
            this.ip_label_status.AutoSize = true;
            this.ip_label_status.Location = new System.Drawing.Point(46, 22);
            this.ip_label_status.Name = "ip_label_status";
            this.ip_label_status.Size = new System.Drawing.Size(73, 13);
            this.ip_label_status.TabIndex = 20;
            this.ip_label_status.Text = "Host IP status";
            // 
            // ip_label_binaryip
            // 
            this.ip_label_binaryip.AutoSize = true;
            this.ip_label_binaryip.Location = new System.Drawing.Point(70, 48);
            this.ip_label_binaryip.Name = "ip_label_binaryip";
            this.ip_label_binaryip.Size = new System.Drawing.Size(49, 13);
            this.ip_label_binaryip.TabIndex = 11;
            this.ip_label_binaryip.Text = "Binary IP";
            // 
            // ip_textBox_ipstatus
            // 
            this.ip_textBox_ipstatus.Location = new System.Drawing.Point(125, 19);
            this.ip_textBox_ipstatus.Name = "ip_textBox_ipstatus";
            this.ip_textBox_ipstatus.ReadOnly = true;
            this.ip_textBox_ipstatus.Size = new System.Drawing.Size(200, 20);
            this.ip_textBox_ipstatus.TabIndex = 19;
            this.ip_textBox_ipstatus.TabStop = false;
            // 
            // ip_textBox_binaryip
            // 
            this.ip_textBox_binaryip.Location = new System.Drawing.Point(125, 45);
            this.ip_textBox_binaryip.Name = "ip_textBox_binaryip";
            this.ip_textBox_binaryip.ReadOnly = true;
            this.ip_textBox_binaryip.Size = new System.Drawing.Size(231, 20);
            this.ip_textBox_binaryip.TabIndex = 2;
            this.ip_textBox_binaryip.TabStop = false;
            // 
            // ip_groupBox_net
            // 
            this.ip_groupBox_net.Controls.Add(this.ip_textBox_subnets);
            this.ip_groupBox_net.Controls.Add(this.ip_label_subnets);
            this.ip_groupBox_net.Controls.Add(this.ip_label17);
            this.ip_groupBox_net.Controls.Add(this.ip_textBox_subaddr);
            this.ip_groupBox_net.Controls.Add(this.ip_textBox_subbrd);
            this.ip_groupBox_net.Controls.Add(this.ip_textBox_hosts_no);
            this.ip_groupBox_net.Controls.Add(this.ip_label18);
            this.ip_groupBox_net.Controls.Add(this.ip_label1);
            this.ip_groupBox_net.Controls.Add(this.ip_textBox_subran);
            this.ip_groupBox_net.Controls.Add(this.ip_label16);
            this.ip_groupBox_net.Location = new System.Drawing.Point(12, 258);
            this.ip_groupBox_net.Name = "ip_groupBox_net";
            this.ip_groupBox_net.Size = new System.Drawing.Size(448, 151);
            this.ip_groupBox_net.TabIndex = 24;
            this.ip_groupBox_net.TabStop = false;
            this.ip_groupBox_net.Text = "Network info";
            // 
            // ip_textBox_subnets
            // 
            this.ip_textBox_subnets.Location = new System.Drawing.Point(125, 96);
            this.ip_textBox_subnets.Name = "ip_textBox_subnets";
            this.ip_textBox_subnets.ReadOnly = true;
            this.ip_textBox_subnets.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_subnets.TabIndex = 17;
            this.ip_textBox_subnets.TabStop = false;
            // 
            // ip_label_subnets
            // 
            this.ip_label_subnets.AutoSize = true;
            this.ip_label_subnets.Location = new System.Drawing.Point(73, 99);
            this.ip_label_subnets.Name = "ip_label_subnets";
            this.ip_label_subnets.Size = new System.Drawing.Size(46, 13);
            this.ip_label_subnets.TabIndex = 16;
            this.ip_label_subnets.Text = "Subnets";
            // 
            // ip_label17
            // 
            this.ip_label17.AutoSize = true;
            this.ip_label17.Location = new System.Drawing.Point(38, 21);
            this.ip_label17.Name = "ip_label17";
            this.ip_label17.Size = new System.Drawing.Size(81, 13);
            this.ip_label17.TabIndex = 11;
            this.ip_label17.Text = "Subnet address";
            // 
            // ip_textBox_subaddr
            // 
            this.ip_textBox_subaddr.Location = new System.Drawing.Point(125, 18);
            this.ip_textBox_subaddr.Name = "ip_textBox_subaddr";
            this.ip_textBox_subaddr.ReadOnly = true;
            this.ip_textBox_subaddr.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_subaddr.TabIndex = 2;
            this.ip_textBox_subaddr.TabStop = false;
            // 
            // ip_textBox_subbrd
            // 
            this.ip_textBox_subbrd.Location = new System.Drawing.Point(125, 44);
            this.ip_textBox_subbrd.Name = "ip_textBox_subbrd";
            this.ip_textBox_subbrd.ReadOnly = true;
            this.ip_textBox_subbrd.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_subbrd.TabIndex = 3;
            this.ip_textBox_subbrd.TabStop = false;
            // 
            // ip_textBox_hosts_no
            // 
            this.ip_textBox_hosts_no.Location = new System.Drawing.Point(125, 70);
            this.ip_textBox_hosts_no.Name = "ip_textBox_hosts_no";
            this.ip_textBox_hosts_no.ReadOnly = true;
            this.ip_textBox_hosts_no.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_hosts_no.TabIndex = 15;
            this.ip_textBox_hosts_no.TabStop = false;
            // 
            // ip_label18
            // 
            this.ip_label18.AutoSize = true;
            this.ip_label18.Location = new System.Drawing.Point(28, 47);
            this.ip_label18.Name = "ip_label18";
            this.ip_label18.Size = new System.Drawing.Size(91, 13);
            this.ip_label18.TabIndex = 12;
            this.ip_label18.Text = "Subnet broadcast";
            // 
            // ip_label1
            // 
            this.ip_label1.AutoSize = true;
            this.ip_label1.Location = new System.Drawing.Point(21, 73);
            this.ip_label1.Name = "ip_label1";
            this.ip_label1.Size = new System.Drawing.Size(98, 13);
            this.ip_label1.TabIndex = 14;
            this.ip_label1.Text = "Hosts in the subnet";
            // 
            // ip_textBox_subran
            // 
            this.ip_textBox_subran.Location = new System.Drawing.Point(125, 122);
            this.ip_textBox_subran.Name = "ip_textBox_subran";
            this.ip_textBox_subran.ReadOnly = true;
            this.ip_textBox_subran.Size = new System.Drawing.Size(200, 20);
            this.ip_textBox_subran.TabIndex = 1;
            this.ip_textBox_subran.TabStop = false;
            // 
            // ip_label16
            // 
            this.ip_label16.AutoSize = true;
            this.ip_label16.Location = new System.Drawing.Point(14, 125);
            this.ip_label16.Name = "ip_label16";
            this.ip_label16.Size = new System.Drawing.Size(105, 13);
            this.ip_label16.TabIndex = 10;
            this.ip_label16.Text = "Host range in subnet";
            // 
            // ip_groupBox_ip
            // 
            this.ip_groupBox_ip.Controls.Add(this.ip_comboBox_subnetmask);
            this.ip_groupBox_ip.Controls.Add(this.ip_textBox_ip);
            this.ip_groupBox_ip.Controls.Add(this.ip_comboBox_maskbits);
            this.ip_groupBox_ip.Controls.Add(this.ip_label12);
            this.ip_groupBox_ip.Controls.Add(this.ip_label13);
            this.ip_groupBox_ip.Controls.Add(this.ip_button_calculate);
            this.ip_groupBox_ip.Controls.Add(this.ip_label11);
            this.ip_groupBox_ip.Controls.Add(this.ip_label14);
            this.ip_groupBox_ip.Controls.Add(this.ip_label15);
            this.ip_groupBox_ip.Location = new System.Drawing.Point(12, 12);
            this.ip_groupBox_ip.Name = "ip_groupBox_ip";
            this.ip_groupBox_ip.Size = new System.Drawing.Size(448, 78);
            this.ip_groupBox_ip.TabIndex = 23;
            this.ip_groupBox_ip.TabStop = false;
            this.ip_groupBox_ip.Text = "IP address";
            // 
            // ip_comboBox_subnetmask
            // 
            this.ip_comboBox_subnetmask.Cursor = System.Windows.Forms.Cursors.Default;
            this.ip_comboBox_subnetmask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ip_comboBox_subnetmask.FormattingEnabled = true;
            this.ip_comboBox_subnetmask.Items.AddRange(new object[] {
            "128.0.0.0",
            "192.0.0.0",
            "224.0.0.0",
            "240.0.0.0",
            "248.0.0.0",
            "252.0.0.0",
            "254.0.0.0",
            "255.0.0.0",
            "255.128.0.0",
            "255.192.0.0",
            "255.224.0.0",
            "255.240.0.0",
            "255.248.0.0",
            "255.252.0.0",
            "255.254.0.0",
            "255.255.0.0",
            "255.255.128.0",
            "255.255.192.0",
            "255.255.224.0",
            "255.255.240.0",
            "255.255.248.0",
            "255.255.252.0",
            "255.255.254.0",
            "255.255.255.0",
            "255.255.255.128",
            "255.255.255.192",
            "255.255.255.224",
            "255.255.255.240",
            "255.255.255.248",
            "255.255.255.252"});
            this.ip_comboBox_subnetmask.Location = new System.Drawing.Point(226, 37);
            this.ip_comboBox_subnetmask.MaxDropDownItems = 12;
            this.ip_comboBox_subnetmask.Name = "ip_comboBox_subnetmask";
            this.ip_comboBox_subnetmask.Size = new System.Drawing.Size(106, 21);
            this.ip_comboBox_subnetmask.TabIndex = 3;
            this.ip_comboBox_subnetmask.SelectedIndexChanged += new System.EventHandler(this.ip_comboBox_subnetmask_SelectedIndexChanged);
            this.ip_comboBox_subnetmask.TextChanged += new System.EventHandler(this.ip_comboBox_subnetmask_SelectedIndexChanged);
            // 
            // ip_comboBox_maskbits
            // 
            this.ip_comboBox_maskbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ip_comboBox_maskbits.FormatString = "N0";
            this.ip_comboBox_maskbits.FormattingEnabled = true;
            this.ip_comboBox_maskbits.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.ip_comboBox_maskbits.Location = new System.Drawing.Point(149, 36);
            this.ip_comboBox_maskbits.MaxDropDownItems = 12;
            this.ip_comboBox_maskbits.Name = "ip_comboBox_maskbits";
            this.ip_comboBox_maskbits.Size = new System.Drawing.Size(49, 21);
            this.ip_comboBox_maskbits.TabIndex = 2;
            this.ip_comboBox_maskbits.SelectedIndexChanged += new System.EventHandler(this.ip_comboBox_maskbits_SelectedIndexChanged);
            this.ip_comboBox_maskbits.TextChanged += new System.EventHandler(this.ip_comboBox_maskbits_SelectedIndexChanged);
            // 
            // ip_label12
            // 
            this.ip_label12.AutoSize = true;
            this.ip_label12.Location = new System.Drawing.Point(204, 39);
            this.ip_label12.Name = "ip_label12";
            this.ip_label12.Size = new System.Drawing.Size(16, 13);
            this.ip_label12.TabIndex = 17;
            this.ip_label12.Text = "or";
            // 
            // ip_button_calculate
            // 
            this.ip_button_calculate.Location = new System.Drawing.Point(355, 34);
            this.ip_button_calculate.Name = "ip_button_calculate";
            this.ip_button_calculate.Size = new System.Drawing.Size(75, 23);
            this.ip_button_calculate.TabIndex = 4;
            this.ip_button_calculate.Text = "Calculate";
            this.ip_button_calculate.UseVisualStyleBackColor = true;
            this.ip_button_calculate.Click += new System.EventHandler(this.ip_button_calculate_Click);
            // 
            // ip_label11
            // 
            this.ip_label11.AutoSize = true;
            this.ip_label11.Location = new System.Drawing.Point(131, 40);
            this.ip_label11.Name = "ip_label11";
            this.ip_label11.Size = new System.Drawing.Size(12, 13);
            this.ip_label11.TabIndex = 16;
            this.ip_label11.Text = "/";
            // 
            // ip_label14
            // 
            this.ip_label14.AutoSize = true;
            this.ip_label14.Location = new System.Drawing.Point(223, 20);
            this.ip_label14.Name = "ip_label14";
            this.ip_label14.Size = new System.Drawing.Size(69, 13);
            this.ip_label14.TabIndex = 0;
            this.ip_label14.Text = "Subnet mask";
            // 
            // ip_label15
            // 
            this.ip_label15.AutoSize = true;
            this.ip_label15.Location = new System.Drawing.Point(146, 20);
            this.ip_label15.Name = "ip_label15";
            this.ip_label15.Size = new System.Drawing.Size(52, 13);
            this.ip_label15.TabIndex = 9;
            this.ip_label15.Text = "Mask bits";
            // 
            // groupBox_options
            // 
            this.groupBox_options.Controls.Add(this.checkBox_savePosition);
            this.groupBox_options.Controls.Add(this.checkBox_stayOnTop);
            this.groupBox_options.Controls.Add(this.button_about);
            this.groupBox_options.Location = new System.Drawing.Point(14, 415);
            this.groupBox_options.Name = "groupBox_options";
            this.groupBox_options.Size = new System.Drawing.Size(448, 43);
            this.groupBox_options.TabIndex = 26;
            this.groupBox_options.TabStop = false;
            this.groupBox_options.Text = "Options";
            // 
            // checkBox_savePosition
            // 
            this.checkBox_savePosition.AutoSize = true;
            this.checkBox_savePosition.Location = new System.Drawing.Point(92, 17);
            this.checkBox_savePosition.Name = "checkBox_savePosition";
            this.checkBox_savePosition.Size = new System.Drawing.Size(129, 17);
            this.checkBox_savePosition.TabIndex = 6;
            this.checkBox_savePosition.Text = "Save window position";
            this.checkBox_savePosition.UseVisualStyleBackColor = true;
            this.checkBox_savePosition.CheckedChanged += new System.EventHandler(this.checkBox_savePosition_CheckedChanged);
            // 
            // checkBox_stayOnTop
            // 
            this.checkBox_stayOnTop.AutoSize = true;
            this.checkBox_stayOnTop.Location = new System.Drawing.Point(6, 17);
            this.checkBox_stayOnTop.Name = "checkBox_stayOnTop";
            this.checkBox_stayOnTop.Size = new System.Drawing.Size(80, 17);
            this.checkBox_stayOnTop.TabIndex = 5;
            this.checkBox_stayOnTop.Text = "Stay on top";
            this.checkBox_stayOnTop.UseVisualStyleBackColor = true;
            this.checkBox_stayOnTop.CheckedChanged += new System.EventHandler(this.checkBox_stayOnTop_CheckedChanged);
            // 
            // button_about
            // 
            this.button_about.Location = new System.Drawing.Point(367, 13);
            this.button_about.Name = "button_about";
            this.button_about.Size = new System.Drawing.Size(75, 23);
            this.button_about.TabIndex = 2;
            this.button_about.Text = "About";
            this.button_about.UseVisualStyleBackColor = true;
            this.button_about.Click += new System.EventHandler(this.button_about_Click);
            // 
            // ip_textBox_hexip2
            // 
            this.ip_textBox_hexip2.Location = new System.Drawing.Point(253, 71);
            this.ip_textBox_hexip2.Name = "ip_textBox_hexip2";
            this.ip_textBox_hexip2.ReadOnly = true;
            this.ip_textBox_hexip2.Size = new System.Drawing.Size(100, 20);
            this.ip_textBox_hexip2.TabIndex = 29;
            this.ip_textBox_hexip2.TabStop = false;
            // 
            // label_hexip_or
            // 
            this.label_hexip_or.AutoSize = true;
            this.label_hexip_or.Location = new System.Drawing.Point(231, 74);
            this.label_hexip_or.Name = "label_hexip_or";
            this.label_hexip_or.Size = new System.Drawing.Size(16, 13);
            this.label_hexip_or.TabIndex = 30;
            this.label_hexip_or.Text = "or";
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 461);
            this.Controls.Add(this.groupBox_options);
            this.Controls.Add(this.ip_groupBox_ipinfo);
            this.Controls.Add(this.ip_groupBox_net);
            this.Controls.Add(this.ip_groupBox_ip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dorsaTor: the smarter IP calculator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.ip_groupBox_ipinfo.ResumeLayout(false);
            this.ip_groupBox_ipinfo.PerformLayout();
            this.ip_groupBox_net.ResumeLayout(false);
            this.ip_groupBox_net.PerformLayout();
            this.ip_groupBox_ip.ResumeLayout(false);
            this.ip_groupBox_ip.PerformLayout();
            this.groupBox_options.ResumeLayout(false);
            this.groupBox_options.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
