namespace LORDELIX.HospitalSMS.Forms
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.ribMain = new Janus.Windows.Ribbon.Ribbon();
            this.ribCmdPhanQuyen = new Janus.Windows.Ribbon.DropDownCommand();
            this.ribCmdDatabase = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribCmdDangXuat = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribCmdKetThuc = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribTabSMS = new Janus.Windows.Ribbon.RibbonTab();
            this.ribGrpSMSUser = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdSMSUser = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribCmdTaoSMS = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribGrpSMSDaiBieu = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdSMSDaiBieu = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroup2 = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdSMSCanGui = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribTabDanhMuc = new Janus.Windows.Ribbon.RibbonTab();
            this.ribGrpDMBV = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdDMTiemNgua = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribCmdDMKhoaTK = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribGrpDMTongDai = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdDMAPI = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribTabTienIch = new Janus.Windows.Ribbon.RibbonTab();
            this.ribGrpNhatKy = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdNhatKySMS = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroup1 = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdNhatKyGuiSMS = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribTabTroGiup = new Janus.Windows.Ribbon.RibbonTab();
            this.ribGrpGioiThieu = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdGioiThieu = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribGrpHuongDan = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdHuongDan = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribGrpTeamViewer = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribCmdTeamViewer = new Janus.Windows.Ribbon.ButtonCommand();
            this.uiPnlManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.cboNgayLV = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.ribStatusBar = new Janus.Windows.Ribbon.RibbonStatusBar();
            this.sbrpnlNgayLV = new Janus.Windows.Ribbon.StatusBarPanel();
            this.sbrpnlUser = new Janus.Windows.Ribbon.StatusBarPanel();
            this.sbrpnlBanQuyen = new Janus.Windows.Ribbon.StatusBarPanel();
            this.sbrpnlPhienBan = new Janus.Windows.Ribbon.StatusBarPanel();
            this.statusBarPanel1 = new Janus.Windows.Ribbon.StatusBarPanel();
            this.ribCmdSmsMau = new Janus.Windows.Ribbon.ButtonCommand();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPnlManager)).BeginInit();
            this.SuspendLayout();
            // 
            // officeFormAdorner1
            // 
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.Office2007CustomColor = System.Drawing.Color.Empty;
            // 
            // ribMain
            // 
            this.ribMain.ControlBoxMenu.LeftCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdPhanQuyen,
            this.ribCmdDatabase,
            this.ribCmdDangXuat,
            this.ribCmdKetThuc});
            this.ribMain.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribMain.ControlBoxMenu;
            this.ribMain.EnableGlassEffect = false;
            this.ribMain.Location = new System.Drawing.Point(0, 0);
            this.ribMain.Name = "ribMain";
            this.ribMain.ShowCustomizeButton = false;
            this.ribMain.ShowQuickCustomizeMenu = false;
            this.ribMain.Size = new System.Drawing.Size(657, 146);
            this.ribMain.SuperTipComponent.AutoPopDelay = 2000;
            this.ribMain.SuperTipComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribMain.SuperTipComponent.ImageList = null;
            this.ribMain.TabIndex = 1;
            this.ribMain.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribTabSMS,
            this.ribTabDanhMuc,
            this.ribTabTienIch,
            this.ribTabTroGiup});
            this.ribMain.UseCompatibleTextRendering = true;
            // 
            // ribCmdPhanQuyen
            // 
            this.ribCmdPhanQuyen.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdPhanQuyen.Icon")));
            this.ribCmdPhanQuyen.Key = "ribCmdPhanQuyen";
            this.ribCmdPhanQuyen.Name = "ribCmdPhanQuyen";
            this.ribCmdPhanQuyen.SuperTipSettings.ImageListProvider = this.ribCmdPhanQuyen;
            this.ribCmdPhanQuyen.Text = "Phân quyền";
            this.ribCmdPhanQuyen.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribCmdDatabase
            // 
            this.ribCmdDatabase.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdDatabase.Icon")));
            this.ribCmdDatabase.Key = "ribCmdDatabase";
            this.ribCmdDatabase.Name = "ribCmdDatabase";
            this.ribCmdDatabase.SuperTipSettings.ImageListProvider = this.ribCmdDatabase;
            this.ribCmdDatabase.Text = "Cấu hình dữ liệu";
            this.ribCmdDatabase.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribCmdDangXuat
            // 
            this.ribCmdDangXuat.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdDangXuat.Icon")));
            this.ribCmdDangXuat.Key = "ribCmdDangXuat";
            this.ribCmdDangXuat.Name = "ribCmdDangXuat";
            this.ribCmdDangXuat.SuperTipSettings.ImageListProvider = this.ribCmdDangXuat;
            this.ribCmdDangXuat.Text = "Đăng xuất";
            this.ribCmdDangXuat.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribCmdKetThuc
            // 
            this.ribCmdKetThuc.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdKetThuc.Icon")));
            this.ribCmdKetThuc.Key = "ribCmdKetThuc";
            this.ribCmdKetThuc.Name = "ribCmdKetThuc";
            this.ribCmdKetThuc.SuperTipSettings.ImageListProvider = this.ribCmdKetThuc;
            this.ribCmdKetThuc.Text = "Kết thúc";
            this.ribCmdKetThuc.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribTabSMS
            // 
            this.ribTabSMS.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribGrpSMSUser,
            this.ribGrpSMSDaiBieu,
            this.ribbonGroup2});
            this.ribTabSMS.Key = "ribTabBKTongHop";
            this.ribTabSMS.Name = "ribTabSMS";
            this.ribTabSMS.Text = "Quản lý tin nhắn";
            // 
            // ribGrpSMSUser
            // 
            this.ribGrpSMSUser.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdSMSUser,
            this.ribCmdTaoSMS});
            this.ribGrpSMSUser.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpSMSUser;
            this.ribGrpSMSUser.Key = "ribGrpSMSUser";
            this.ribGrpSMSUser.Name = "ribGrpSMSUser";
            this.ribGrpSMSUser.SuperTipSettings.ImageListProvider = this.ribGrpSMSUser;
            this.ribGrpSMSUser.Text = "Khám bệnh";
            // 
            // ribCmdSMSUser
            // 
            this.ribCmdSMSUser.Image = ((System.Drawing.Image)(resources.GetObject("ribCmdSMSUser.Image")));
            this.ribCmdSMSUser.Key = "ribCmdSMSUser";
            this.ribCmdSMSUser.Name = "ribCmdSMSUser";
            this.ribCmdSMSUser.SuperTipSettings.ImageListProvider = this.ribCmdSMSUser;
            this.ribCmdSMSUser.Text = " Quản lý tin nhắn tái khám";
            this.ribCmdSMSUser.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribCmdTaoSMS
            // 
            this.ribCmdTaoSMS.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdTaoSMS.Icon")));
            this.ribCmdTaoSMS.Key = "ribCmdTaoSMS";
            this.ribCmdTaoSMS.Name = "ribCmdTaoSMS";
            this.ribCmdTaoSMS.SuperTipSettings.ImageListProvider = this.ribCmdTaoSMS;
            this.ribCmdTaoSMS.Text = " Tạo tin nhắn";
            this.ribCmdTaoSMS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribGrpSMSDaiBieu
            // 
            this.ribGrpSMSDaiBieu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdSMSDaiBieu});
            this.ribGrpSMSDaiBieu.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpSMSDaiBieu;
            this.ribGrpSMSDaiBieu.Key = "ribGrpSMSDaiBieu";
            this.ribGrpSMSDaiBieu.Name = "ribGrpSMSDaiBieu";
            this.ribGrpSMSDaiBieu.SuperTipSettings.ImageListProvider = this.ribGrpSMSDaiBieu;
            this.ribGrpSMSDaiBieu.Text = "Hội họp";
            // 
            // ribCmdSMSDaiBieu
            // 
            this.ribCmdSMSDaiBieu.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdSMSDaiBieu.Icon")));
            this.ribCmdSMSDaiBieu.Key = "ribCmdSMSDaiBieu";
            this.ribCmdSMSDaiBieu.Name = "ribCmdSMSDaiBieu";
            this.ribCmdSMSDaiBieu.SuperTipSettings.ImageListProvider = this.ribCmdSMSDaiBieu;
            this.ribCmdSMSDaiBieu.Text = " Tin nhắn đại biểu";
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdSMSCanGui});
            this.ribbonGroup2.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup2;
            this.ribbonGroup2.Key = "ribbonGroup2";
            this.ribbonGroup2.Name = "ribbonGroup2";
            this.ribbonGroup2.SuperTipSettings.ImageListProvider = this.ribbonGroup2;
            this.ribbonGroup2.Text = "Gửi tin nhắn";
            // 
            // ribCmdSMSCanGui
            // 
            this.ribCmdSMSCanGui.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdSMSCanGui.Icon")));
            this.ribCmdSMSCanGui.Key = "ribCmdSMSCanGui";
            this.ribCmdSMSCanGui.Name = "ribCmdSMSCanGui";
            this.ribCmdSMSCanGui.SuperTipSettings.ImageListProvider = this.ribCmdSMSCanGui;
            this.ribCmdSMSCanGui.Text = " Tin nhắn cần gửi hôm nay";
            this.ribCmdSMSCanGui.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribTabDanhMuc
            // 
            this.ribTabDanhMuc.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribGrpDMBV,
            this.ribGrpDMTongDai});
            this.ribTabDanhMuc.Key = "ribTabDanhMuc";
            this.ribTabDanhMuc.Name = "ribTabDanhMuc";
            this.ribTabDanhMuc.Text = "Danh mục";
            // 
            // ribGrpDMBV
            // 
            this.ribGrpDMBV.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdDMTiemNgua,
            this.ribCmdDMKhoaTK});
            this.ribGrpDMBV.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpDMBV;
            this.ribGrpDMBV.Key = "ribGrpDMBV";
            this.ribGrpDMBV.Name = "ribGrpDMBV";
            this.ribGrpDMBV.SuperTipSettings.ImageListProvider = this.ribGrpDMBV;
            this.ribGrpDMBV.Text = "Bệnh viện";
            // 
            // ribCmdDMTiemNgua
            // 
            this.ribCmdDMTiemNgua.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdDMTiemNgua.Icon")));
            this.ribCmdDMTiemNgua.Key = "ribCmdDMTiemNgua";
            this.ribCmdDMTiemNgua.Name = "ribCmdDMTiemNgua";
            this.ribCmdDMTiemNgua.SuperTipSettings.ImageListProvider = this.ribCmdDMTiemNgua;
            this.ribCmdDMTiemNgua.Text = " Mũi tiêm ngừa";
            this.ribCmdDMTiemNgua.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribCmdDMKhoaTK
            // 
            this.ribCmdDMKhoaTK.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdDMKhoaTK.Icon")));
            this.ribCmdDMKhoaTK.Key = "ribCmdDMKhoaTK";
            this.ribCmdDMKhoaTK.Name = "ribCmdDMKhoaTK";
            this.ribCmdDMKhoaTK.SuperTipSettings.ImageListProvider = this.ribCmdDMKhoaTK;
            this.ribCmdDMKhoaTK.Text = " Khoa tái khám";
            this.ribCmdDMKhoaTK.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribGrpDMTongDai
            // 
            this.ribGrpDMTongDai.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdDMAPI,
            this.ribCmdSmsMau});
            this.ribGrpDMTongDai.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpDMTongDai;
            this.ribGrpDMTongDai.Key = "ribGrpDMTongDai";
            this.ribGrpDMTongDai.Name = "ribGrpDMTongDai";
            this.ribGrpDMTongDai.SuperTipSettings.ImageListProvider = this.ribGrpDMTongDai;
            this.ribGrpDMTongDai.Text = "Tổng đài";
            // 
            // ribCmdDMAPI
            // 
            this.ribCmdDMAPI.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdDMAPI.Icon")));
            this.ribCmdDMAPI.Key = "ribCmdDMAPI";
            this.ribCmdDMAPI.Name = "ribCmdDMAPI";
            this.ribCmdDMAPI.SuperTipSettings.ImageListProvider = this.ribCmdDMAPI;
            this.ribCmdDMAPI.Text = " Brankname API";
            this.ribCmdDMAPI.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribTabTienIch
            // 
            this.ribTabTienIch.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribGrpNhatKy,
            this.ribbonGroup1});
            this.ribTabTienIch.Key = "ribTabTienIch";
            this.ribTabTienIch.Name = "ribTabTienIch";
            this.ribTabTienIch.Text = "Tiện ích";
            // 
            // ribGrpNhatKy
            // 
            this.ribGrpNhatKy.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdNhatKySMS});
            this.ribGrpNhatKy.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpNhatKy;
            this.ribGrpNhatKy.Key = "ribGrpNhatKy";
            this.ribGrpNhatKy.Name = "ribGrpNhatKy";
            this.ribGrpNhatKy.SuperTipSettings.ImageListProvider = this.ribGrpNhatKy;
            this.ribGrpNhatKy.Text = "Bệnh viện";
            // 
            // ribCmdNhatKySMS
            // 
            this.ribCmdNhatKySMS.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdNhatKySMS.Icon")));
            this.ribCmdNhatKySMS.Key = "ribCmdNhatKySMS";
            this.ribCmdNhatKySMS.Name = "ribCmdNhatKySMS";
            this.ribCmdNhatKySMS.SuperTipSettings.ImageListProvider = this.ribCmdNhatKySMS;
            this.ribCmdNhatKySMS.Text = " Nhật ký thao tác người dùng";
            this.ribCmdNhatKySMS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdNhatKyGuiSMS});
            this.ribbonGroup1.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup1;
            this.ribbonGroup1.Key = "ribbonGroup1";
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.SuperTipSettings.ImageListProvider = this.ribbonGroup1;
            this.ribbonGroup1.Text = "Tổng đài";
            // 
            // ribCmdNhatKyGuiSMS
            // 
            this.ribCmdNhatKyGuiSMS.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdNhatKyGuiSMS.Icon")));
            this.ribCmdNhatKyGuiSMS.Key = "ribCmdNhatKyGuiSMS";
            this.ribCmdNhatKyGuiSMS.Name = "ribCmdNhatKyGuiSMS";
            this.ribCmdNhatKyGuiSMS.SuperTipSettings.ImageListProvider = this.ribCmdNhatKyGuiSMS;
            this.ribCmdNhatKyGuiSMS.Text = " Nhật ký hệ thống gửi";
            this.ribCmdNhatKyGuiSMS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribTabTroGiup
            // 
            this.ribTabTroGiup.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribGrpGioiThieu,
            this.ribGrpHuongDan,
            this.ribGrpTeamViewer});
            this.ribTabTroGiup.Key = "ribTabTroGiup";
            this.ribTabTroGiup.Name = "ribTabTroGiup";
            this.ribTabTroGiup.Text = "Trợ giúp";
            // 
            // ribGrpGioiThieu
            // 
            this.ribGrpGioiThieu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdGioiThieu});
            this.ribGrpGioiThieu.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpGioiThieu;
            this.ribGrpGioiThieu.ImageKey = "";
            this.ribGrpGioiThieu.Key = "ribGrpGioiThieu";
            this.ribGrpGioiThieu.Name = "ribGrpGioiThieu";
            this.ribGrpGioiThieu.SuperTipSettings.ImageListProvider = this.ribGrpGioiThieu;
            // 
            // ribCmdGioiThieu
            // 
            this.ribCmdGioiThieu.Image = ((System.Drawing.Image)(resources.GetObject("ribCmdGioiThieu.Image")));
            this.ribCmdGioiThieu.Key = "ribCmdGioiThieu";
            this.ribCmdGioiThieu.Name = "ribCmdGioiThieu";
            this.ribCmdGioiThieu.SuperTipSettings.ImageListProvider = this.ribCmdGioiThieu;
            this.ribCmdGioiThieu.Text = "          Giới thiệu          ";
            this.ribCmdGioiThieu.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribGrpHuongDan
            // 
            this.ribGrpHuongDan.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdHuongDan});
            this.ribGrpHuongDan.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpHuongDan;
            this.ribGrpHuongDan.ImageKey = "";
            this.ribGrpHuongDan.Key = "ribGrpHuongDan";
            this.ribGrpHuongDan.Name = "ribGrpHuongDan";
            this.ribGrpHuongDan.SuperTipSettings.ImageListProvider = this.ribGrpHuongDan;
            // 
            // ribCmdHuongDan
            // 
            this.ribCmdHuongDan.Image = ((System.Drawing.Image)(resources.GetObject("ribCmdHuongDan.Image")));
            this.ribCmdHuongDan.Key = "ribCmdHuongDan";
            this.ribCmdHuongDan.Name = "ribCmdHuongDan";
            this.ribCmdHuongDan.SuperTipSettings.ImageListProvider = this.ribCmdHuongDan;
            this.ribCmdHuongDan.Text = " Hướng dẫn sử dụng";
            this.ribCmdHuongDan.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // ribGrpTeamViewer
            // 
            this.ribGrpTeamViewer.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ribCmdTeamViewer});
            this.ribGrpTeamViewer.DialogButtonSuperTipSettings.ImageListProvider = this.ribGrpTeamViewer;
            this.ribGrpTeamViewer.Key = "ribGrpTeamViewer";
            this.ribGrpTeamViewer.Name = "ribGrpTeamViewer";
            this.ribGrpTeamViewer.SuperTipSettings.ImageListProvider = this.ribGrpTeamViewer;
            // 
            // ribCmdTeamViewer
            // 
            this.ribCmdTeamViewer.Icon = ((System.Drawing.Icon)(resources.GetObject("ribCmdTeamViewer.Icon")));
            this.ribCmdTeamViewer.Key = "ribCmdTeamViewer";
            this.ribCmdTeamViewer.Name = "ribCmdTeamViewer";
            this.ribCmdTeamViewer.SuperTipSettings.ImageListProvider = this.ribCmdTeamViewer;
            this.ribCmdTeamViewer.Text = " Hỗ trợ từ xa";
            this.ribCmdTeamViewer.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // uiPnlManager
            // 
            this.uiPnlManager.ContainerControl = this;
            this.uiPnlManager.TabbedMdi = true;
            this.uiPnlManager.TabbedMdiSettings.ShowCloseButton = false;
            this.uiPnlManager.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // cboNgayLV
            // 
            this.cboNgayLV.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.cboNgayLV.CustomFormat = "dd/MM/yyyy";
            this.cboNgayLV.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.cboNgayLV.DropDownCalendar.Name = "";
            this.cboNgayLV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNgayLV.ForeColor = System.Drawing.Color.Red;
            this.cboNgayLV.Location = new System.Drawing.Point(0, 2);
            this.cboNgayLV.Name = "cboNgayLV";
            this.cboNgayLV.ReadOnly = true;
            this.cboNgayLV.ShowDropDown = false;
            this.cboNgayLV.Size = new System.Drawing.Size(100, 21);
            this.cboNgayLV.TabIndex = 19;
            this.cboNgayLV.TodayButtonText = "Hôm nay";
            this.cboNgayLV.UseCompatibleTextRendering = true;
            this.cboNgayLV.Value = new System.DateTime(2008, 6, 3, 0, 0, 0, 0);
            // 
            // ribStatusBar
            // 
            this.ribStatusBar.ImageSize = new System.Drawing.Size(16, 16);
            this.ribStatusBar.LeftPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.sbrpnlNgayLV,
            this.sbrpnlUser});
            this.ribStatusBar.Location = new System.Drawing.Point(0, 297);
            this.ribStatusBar.Name = "ribStatusBar";
            this.ribStatusBar.Office2007CustomColor = System.Drawing.Color.Empty;
            this.ribStatusBar.RightPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.sbrpnlBanQuyen,
            this.sbrpnlPhienBan});
            this.ribStatusBar.ShowToolTips = false;
            this.ribStatusBar.Size = new System.Drawing.Size(657, 23);
            this.ribStatusBar.SuperTipComponent.AutoPopDelay = 2000;
            this.ribStatusBar.SuperTipComponent.ImageList = null;
            this.ribStatusBar.TabIndex = 7;
            this.ribStatusBar.Text = "ribbonStatusBar1";
            this.ribStatusBar.UseCompatibleTextRendering = false;
            // 
            // sbrpnlNgayLV
            // 
            this.sbrpnlNgayLV.Icon = ((System.Drawing.Icon)(resources.GetObject("sbrpnlNgayLV.Icon")));
            this.sbrpnlNgayLV.Key = "sbrpnlNgayLV";
            this.sbrpnlNgayLV.Name = "sbrpnlNgayLV";
            this.sbrpnlNgayLV.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbrpnlNgayLV.SuperTipSettings.ImageListProvider = this.sbrpnlNgayLV;
            this.sbrpnlNgayLV.Text = "Ngày làm việc";
            this.sbrpnlNgayLV.Width = 200;
            // 
            // sbrpnlUser
            // 
            this.sbrpnlUser.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbrpnlUser.Icon = ((System.Drawing.Icon)(resources.GetObject("sbrpnlUser.Icon")));
            this.sbrpnlUser.Key = "sbrpnlUser";
            this.sbrpnlUser.Name = "sbrpnlUser";
            this.sbrpnlUser.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbrpnlUser.SuperTipSettings.ImageListProvider = this.sbrpnlUser;
            this.sbrpnlUser.Text = "Tài khoản đăng nhập: ";
            this.sbrpnlUser.Width = 300;
            // 
            // sbrpnlBanQuyen
            // 
            this.sbrpnlBanQuyen.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.sbrpnlBanQuyen.Image = ((System.Drawing.Image)(resources.GetObject("sbrpnlBanQuyen.Image")));
            this.sbrpnlBanQuyen.Key = "sbrpnlBanQuyen";
            this.sbrpnlBanQuyen.Name = "sbrpnlBanQuyen";
            this.sbrpnlBanQuyen.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbrpnlBanQuyen.SuperTipSettings.ImageListProvider = this.sbrpnlBanQuyen;
            this.sbrpnlBanQuyen.Text = "Bản quyền © 2016 thuộc về LORDELIX Sulutions";
            this.sbrpnlBanQuyen.Width = 300;
            // 
            // sbrpnlPhienBan
            // 
            this.sbrpnlPhienBan.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.sbrpnlPhienBan.Icon = ((System.Drawing.Icon)(resources.GetObject("sbrpnlPhienBan.Icon")));
            this.sbrpnlPhienBan.Key = "sbrpnlPhienBan";
            this.sbrpnlPhienBan.Name = "sbrpnlPhienBan";
            this.sbrpnlPhienBan.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbrpnlPhienBan.SuperTipSettings.ImageListProvider = this.sbrpnlPhienBan;
            this.sbrpnlPhienBan.Text = "Phiên bản";
            this.sbrpnlPhienBan.Width = 200;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Key = "statusBarPanel1";
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.statusBarPanel1.SuperTipSettings.ImageListProvider = this.statusBarPanel1;
            this.statusBarPanel1.Text = "statusBarPanel1";
            // 
            // ribCmdSmsMau
            // 
            this.ribCmdSmsMau.Image = ((System.Drawing.Image)(resources.GetObject("ribCmdSmsMau.Image")));
            this.ribCmdSmsMau.Key = "ribCmdSmsMau";
            this.ribCmdSmsMau.Name = "ribCmdSmsMau";
            this.ribCmdSmsMau.SuperTipSettings.ImageListProvider = this.ribCmdSmsMau;
            this.ribCmdSmsMau.Text = "Danh sách mẫu";
            this.ribCmdSmsMau.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ribCmdClick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(657, 320);
            this.Controls.Add(this.ribStatusBar);
            this.Controls.Add(this.ribMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LORDELIX.Hospital SMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FrmMain_MdiChildActivate);
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPnlManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
        private Janus.Windows.Ribbon.Ribbon ribMain;
        private Janus.Windows.UI.Dock.UIPanelManager uiPnlManager;
        private Janus.Windows.Ribbon.RibbonTab ribTabDanhMuc;
        private Janus.Windows.Ribbon.RibbonTab ribTabTroGiup;
        private Janus.Windows.CalendarCombo.CalendarCombo cboNgayLV;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpGioiThieu;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdGioiThieu;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpHuongDan;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdHuongDan;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdDatabase;
        private Janus.Windows.Ribbon.RibbonTab ribTabSMS;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpSMSUser;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdDangXuat;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdKetThuc;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpTeamViewer;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdTeamViewer;
        private Janus.Windows.Ribbon.RibbonStatusBar ribStatusBar;
        private Janus.Windows.Ribbon.StatusBarPanel sbrpnlNgayLV;
        private Janus.Windows.Ribbon.StatusBarPanel statusBarPanel1;
        private Janus.Windows.Ribbon.StatusBarPanel sbrpnlUser;
        private Janus.Windows.Ribbon.StatusBarPanel sbrpnlBanQuyen;
        private Janus.Windows.Ribbon.StatusBarPanel sbrpnlPhienBan;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdSMSUser;
        private Janus.Windows.Ribbon.RibbonTab ribTabTienIch;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpDMBV;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpDMTongDai;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdDMTiemNgua;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdDMKhoaTK;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdDMAPI;
        private Janus.Windows.Ribbon.DropDownCommand ribCmdPhanQuyen;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpSMSDaiBieu;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdSMSDaiBieu;
        private Janus.Windows.Ribbon.RibbonGroup ribGrpNhatKy;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdNhatKySMS;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup1;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdNhatKyGuiSMS;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdTaoSMS;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup2;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdSMSCanGui;
        private Janus.Windows.Ribbon.ButtonCommand ribCmdSmsMau;
    }
}
