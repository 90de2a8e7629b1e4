namespace GraphicWorks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.Prompt = new System.Windows.Forms.StatusBar();
            this.statusResolution = new System.Windows.Forms.StatusBarPanel();
            this.statusMode = new System.Windows.Forms.StatusBarPanel();
            this.statusZoom = new System.Windows.Forms.StatusBarPanel();
            this.statusFilename = new System.Windows.Forms.StatusBarPanel();
            this.statusPrompt = new System.Windows.Forms.StatusBarPanel();
            this.statusInfo = new System.Windows.Forms.StatusBarPanel();
            this.MenuBar = new System.Windows.Forms.MainMenu(this.components);
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuNewBlank = new System.Windows.Forms.MenuItem();
            this.menuOpen = new System.Windows.Forms.MenuItem();
            this.menuDuplicate = new System.Windows.Forms.MenuItem();
            this.menuRevert = new System.Windows.Forms.MenuItem();
            this.menuSeperator01 = new System.Windows.Forms.MenuItem();
            this.menuSave = new System.Windows.Forms.MenuItem();
            this.menuSaveAs = new System.Windows.Forms.MenuItem();
            this.menuSeperator02 = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.menuEdit = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuCopy = new System.Windows.Forms.MenuItem();
            this.menuPasteInto = new System.Windows.Forms.MenuItem();
            this.menuPasteNew = new System.Windows.Forms.MenuItem();
            this.menuSeperator04 = new System.Windows.Forms.MenuItem();
            this.menuMode = new System.Windows.Forms.MenuItem();
            this.menuMode24 = new System.Windows.Forms.MenuItem();
            this.menuMode32 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuSettings = new System.Windows.Forms.MenuItem();
            this.menuConvolutionSettings = new System.Windows.Forms.MenuItem();
            this.menuClockSettings = new System.Windows.Forms.MenuItem();
            this.menuCalendarSettings = new System.Windows.Forms.MenuItem();
            this.menuItemMakeTrans = new System.Windows.Forms.MenuItem();
            this.menuTools = new System.Windows.Forms.MenuItem();
            this.menuSimpleText = new System.Windows.Forms.MenuItem();
            this.menuClock = new System.Windows.Forms.MenuItem();
            this.menuCalendar = new System.Windows.Forms.MenuItem();
            this.menuMug = new System.Windows.Forms.MenuItem();
            this.menuFilter = new System.Windows.Forms.MenuItem();
            this.menuTransform = new System.Windows.Forms.MenuItem();
            this.menuRotateFlipH = new System.Windows.Forms.MenuItem();
            this.menuRotateFlipV = new System.Windows.Forms.MenuItem();
            this.menuSeperator05 = new System.Windows.Forms.MenuItem();
            this.menuRotate90 = new System.Windows.Forms.MenuItem();
            this.menuRotate180 = new System.Windows.Forms.MenuItem();
            this.menuRotate270 = new System.Windows.Forms.MenuItem();
            this.menuAdjust = new System.Windows.Forms.MenuItem();
            this.menuInvert = new System.Windows.Forms.MenuItem();
            this.menuInvertHue = new System.Windows.Forms.MenuItem();
            this.menuInvertValue = new System.Windows.Forms.MenuItem();
            this.menuSeperator06 = new System.Windows.Forms.MenuItem();
            this.menuGrayscale = new System.Windows.Forms.MenuItem();
            this.menuMinGrayscale = new System.Windows.Forms.MenuItem();
            this.menuMaxGrayscale = new System.Windows.Forms.MenuItem();
            this.menuSeperator07 = new System.Windows.Forms.MenuItem();
            this.menuDesaturate = new System.Windows.Forms.MenuItem();
            this.menuWarmTone = new System.Windows.Forms.MenuItem();
            this.menuColdTone = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuAutoContrast = new System.Windows.Forms.MenuItem();
            this.menuOverSaturate = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuDarkGhost = new System.Windows.Forms.MenuItem();
            this.menuLightGhost = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItemPosterize2 = new System.Windows.Forms.MenuItem();
            this.menuItemPosterize3 = new System.Windows.Forms.MenuItem();
            this.menuItemPosterize6 = new System.Windows.Forms.MenuItem();
            this.menuConvolve = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuImageSize = new System.Windows.Forms.MenuItem();
            this.menuZoom = new System.Windows.Forms.MenuItem();
            this.menuZoomIn = new System.Windows.Forms.MenuItem();
            this.menuZoomOut = new System.Windows.Forms.MenuItem();
            this.menuSeperator09 = new System.Windows.Forms.MenuItem();
            this.menuZoom10 = new System.Windows.Forms.MenuItem();
            this.menuZoom20 = new System.Windows.Forms.MenuItem();
            this.menuZoom50 = new System.Windows.Forms.MenuItem();
            this.menuSeperator10 = new System.Windows.Forms.MenuItem();
            this.menuZoom100 = new System.Windows.Forms.MenuItem();
            this.menuSeperator11 = new System.Windows.Forms.MenuItem();
            this.menuZoom200 = new System.Windows.Forms.MenuItem();
            this.menuZoom300 = new System.Windows.Forms.MenuItem();
            this.menuZoom400 = new System.Windows.Forms.MenuItem();
            this.menuWindow = new System.Windows.Forms.MenuItem();
            this.menuWindowCascade = new System.Windows.Forms.MenuItem();
            this.menuWindowTileHorizontal = new System.Windows.Forms.MenuItem();
            this.menuWindowTileVertical = new System.Windows.Forms.MenuItem();
            this.menuSeperator12 = new System.Windows.Forms.MenuItem();
            this.menuWindowMin = new System.Windows.Forms.MenuItem();
            this.menuWindowRestore = new System.Windows.Forms.MenuItem();
            this.menuWindowMax = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuWindowArrangeIcons = new System.Windows.Forms.MenuItem();
            this.menuItemCloseAll = new System.Windows.Forms.MenuItem();
            this.menuHelp = new System.Windows.Forms.MenuItem();
            this.menuHowTo = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuSeperator13 = new System.Windows.Forms.MenuItem();
            this.menuWeb = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.openFileDialogBox = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogBox = new System.Windows.Forms.SaveFileDialog();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRevert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClock = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCalendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.statusResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusFilename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Prompt
            // 
            this.Prompt.Location = new System.Drawing.Point(0, 481);
            this.Prompt.Name = "Prompt";
            this.Prompt.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusResolution,
            this.statusMode,
            this.statusZoom,
            this.statusFilename,
            this.statusPrompt,
            this.statusInfo});
            this.Prompt.ShowPanels = true;
            this.Prompt.Size = new System.Drawing.Size(742, 22);
            this.Prompt.TabIndex = 0;
            this.Prompt.Text = "Welcome!";
            this.Prompt.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.Prompt_PanelClick);
            // 
            // statusResolution
            // 
            this.statusResolution.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusResolution.Name = "statusResolution";
            this.statusResolution.ToolTipText = "This is the width and height of the curent graphic, in pixels.";
            this.statusResolution.Width = 70;
            // 
            // statusMode
            // 
            this.statusMode.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusMode.Name = "statusMode";
            this.statusMode.Width = 40;
            // 
            // statusZoom
            // 
            this.statusZoom.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusZoom.Name = "statusZoom";
            this.statusZoom.Width = 40;
            // 
            // statusFilename
            // 
            this.statusFilename.Name = "statusFilename";
            this.statusFilename.ToolTipText = "This is the name of the curent file, if any.";
            this.statusFilename.Width = 300;
            // 
            // statusPrompt
            // 
            this.statusPrompt.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusPrompt.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
            this.statusPrompt.Name = "statusPrompt";
            this.statusPrompt.Text = "Welcome!";
            this.statusPrompt.Width = 251;
            // 
            // statusInfo
            // 
            this.statusInfo.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
            this.statusInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("statusInfo.Icon")));
            this.statusInfo.Name = "statusInfo";
            this.statusInfo.Width = 25;
            // 
            // MenuBar
            // 
            this.MenuBar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuTools,
            this.menuFilter,
            this.menuZoom,
            this.menuWindow,
            this.menuHelp});
            // 
            // menuFile
            // 
            this.menuFile.Index = 0;
            this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuNewBlank,
            this.menuOpen,
            this.menuDuplicate,
            this.menuRevert,
            this.menuSeperator01,
            this.menuSave,
            this.menuSaveAs,
            this.menuSeperator02,
            this.menuExit});
            this.menuFile.Text = "File";
            // 
            // menuNewBlank
            // 
            this.menuNewBlank.Index = 0;
            this.menuNewBlank.Text = "New...";
            this.menuNewBlank.Select += new System.EventHandler(this.menuItemSelected);
            this.menuNewBlank.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuOpen
            // 
            this.menuOpen.Index = 1;
            this.menuOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuOpen.Text = "&Open...";
            this.menuOpen.Select += new System.EventHandler(this.menuItemSelected);
            this.menuOpen.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuDuplicate
            // 
            this.menuDuplicate.Enabled = false;
            this.menuDuplicate.Index = 2;
            this.menuDuplicate.Text = "&Duplicate";
            this.menuDuplicate.Select += new System.EventHandler(this.menuItemSelected);
            this.menuDuplicate.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuRevert
            // 
            this.menuRevert.Enabled = false;
            this.menuRevert.Index = 3;
            this.menuRevert.Text = "&Revert";
            this.menuRevert.Select += new System.EventHandler(this.menuItemSelected);
            this.menuRevert.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSeperator01
            // 
            this.menuSeperator01.Enabled = false;
            this.menuSeperator01.Index = 4;
            this.menuSeperator01.Text = "-";
            this.menuSeperator01.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuSave
            // 
            this.menuSave.Enabled = false;
            this.menuSave.Index = 5;
            this.menuSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuSave.Text = "&Save";
            this.menuSave.Select += new System.EventHandler(this.menuItemSelected);
            this.menuSave.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Enabled = false;
            this.menuSaveAs.Index = 6;
            this.menuSaveAs.Text = "Save &As...";
            this.menuSaveAs.Select += new System.EventHandler(this.menuItemSelected);
            this.menuSaveAs.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSeperator02
            // 
            this.menuSeperator02.Index = 7;
            this.menuSeperator02.Text = "-";
            this.menuSeperator02.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuExit
            // 
            this.menuExit.Index = 8;
            this.menuExit.Text = "E&xit";
            this.menuExit.Select += new System.EventHandler(this.menuItemSelected);
            this.menuExit.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuEdit
            // 
            this.menuEdit.Index = 1;
            this.menuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuSeperator04,
            this.menuMode,
            this.menuItem5,
            this.menuSettings,
            this.menuItemMakeTrans});
            this.menuEdit.Text = "Edit";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuCopy,
            this.menuPasteInto,
            this.menuPasteNew});
            this.menuItem1.Text = "Clipboard";
            this.menuItem1.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuCopy
            // 
            this.menuCopy.Enabled = false;
            this.menuCopy.Index = 0;
            this.menuCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.menuCopy.Text = "&Copy";
            this.menuCopy.Select += new System.EventHandler(this.menuItemSelected);
            this.menuCopy.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuPasteInto
            // 
            this.menuPasteInto.Enabled = false;
            this.menuPasteInto.Index = 1;
            this.menuPasteInto.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.menuPasteInto.Text = "Paste Into";
            this.menuPasteInto.Select += new System.EventHandler(this.menuItemSelected);
            this.menuPasteInto.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuPasteNew
            // 
            this.menuPasteNew.Index = 2;
            this.menuPasteNew.Text = "&Paste New";
            this.menuPasteNew.Select += new System.EventHandler(this.menuItemSelected);
            this.menuPasteNew.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuSeperator04
            // 
            this.menuSeperator04.Index = 1;
            this.menuSeperator04.Text = "-";
            // 
            // menuMode
            // 
            this.menuMode.Enabled = false;
            this.menuMode.Index = 2;
            this.menuMode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuMode24,
            this.menuMode32});
            this.menuMode.Text = "Image Mode";
            // 
            // menuMode24
            // 
            this.menuMode24.Checked = true;
            this.menuMode24.Index = 0;
            this.menuMode24.RadioCheck = true;
            this.menuMode24.Text = "Flat (24 bit RGB)";
            this.menuMode24.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuMode32
            // 
            this.menuMode32.Index = 1;
            this.menuMode32.RadioCheck = true;
            this.menuMode32.Text = "Transparency (32 bit ARGB)";
            this.menuMode32.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 3;
            this.menuItem5.Text = "-";
            // 
            // menuSettings
            // 
            this.menuSettings.Index = 4;
            this.menuSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuConvolutionSettings,
            this.menuClockSettings,
            this.menuCalendarSettings});
            this.menuSettings.Text = "Settings";
            this.menuSettings.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuConvolutionSettings
            // 
            this.menuConvolutionSettings.Index = 0;
            this.menuConvolutionSettings.Text = "Convolution Settings...";
            this.menuConvolutionSettings.Select += new System.EventHandler(this.menuItemSelected);
            this.menuConvolutionSettings.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuClockSettings
            // 
            this.menuClockSettings.Index = 1;
            this.menuClockSettings.Text = "Clock Settings...";
            this.menuClockSettings.Select += new System.EventHandler(this.menuItemSelected);
            this.menuClockSettings.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuCalendarSettings
            // 
            this.menuCalendarSettings.Index = 2;
            this.menuCalendarSettings.Text = "Calendar Settings...";
            this.menuCalendarSettings.Select += new System.EventHandler(this.menuItemSelected);
            this.menuCalendarSettings.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuItemMakeTrans
            // 
            this.menuItemMakeTrans.Index = 5;
            this.menuItemMakeTrans.Text = "Transparent Background";
            this.menuItemMakeTrans.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItemMakeTrans.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuTools
            // 
            this.menuTools.Index = 2;
            this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuSimpleText,
            this.menuClock,
            this.menuCalendar,
            this.menuMug});
            this.menuTools.Text = "Tools";
            this.menuTools.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuSimpleText
            // 
            this.menuSimpleText.Index = 0;
            this.menuSimpleText.Text = "Simple Text Graphic...";
            this.menuSimpleText.Select += new System.EventHandler(this.menuItemSelected);
            this.menuSimpleText.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // menuClock
            // 
            this.menuClock.Index = 1;
            this.menuClock.Text = "Clockface...";
            this.menuClock.Select += new System.EventHandler(this.menuItemSelected);
            this.menuClock.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // menuCalendar
            // 
            this.menuCalendar.Index = 2;
            this.menuCalendar.Text = "Calendar Poster...";
            this.menuCalendar.Select += new System.EventHandler(this.menuItemSelected);
            this.menuCalendar.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // menuMug
            // 
            this.menuMug.Index = 3;
            this.menuMug.Text = "2-Sided Mug";
            this.menuMug.Select += new System.EventHandler(this.menuItemSelected);
            this.menuMug.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // menuFilter
            // 
            this.menuFilter.Enabled = false;
            this.menuFilter.Index = 3;
            this.menuFilter.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuTransform,
            this.menuAdjust,
            this.menuConvolve,
            this.menuItem6,
            this.menuImageSize});
            this.menuFilter.Text = "Filter";
            // 
            // menuTransform
            // 
            this.menuTransform.Enabled = false;
            this.menuTransform.Index = 0;
            this.menuTransform.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuRotateFlipH,
            this.menuRotateFlipV,
            this.menuSeperator05,
            this.menuRotate90,
            this.menuRotate180,
            this.menuRotate270});
            this.menuTransform.Text = "Transform";
            this.menuTransform.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuRotateFlipH
            // 
            this.menuRotateFlipH.Index = 0;
            this.menuRotateFlipH.Text = "Flip Horizontal";
            this.menuRotateFlipH.Select += new System.EventHandler(this.menuItemSelected);
            this.menuRotateFlipH.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuRotateFlipV
            // 
            this.menuRotateFlipV.Index = 1;
            this.menuRotateFlipV.Text = "Flip Vertical";
            this.menuRotateFlipV.Select += new System.EventHandler(this.menuItemSelected);
            this.menuRotateFlipV.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSeperator05
            // 
            this.menuSeperator05.Index = 2;
            this.menuSeperator05.Text = "-";
            // 
            // menuRotate90
            // 
            this.menuRotate90.Index = 3;
            this.menuRotate90.Text = "Rotate 90";
            this.menuRotate90.Select += new System.EventHandler(this.menuItemSelected);
            this.menuRotate90.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuRotate180
            // 
            this.menuRotate180.Index = 4;
            this.menuRotate180.Text = "Rotate 180";
            this.menuRotate180.Select += new System.EventHandler(this.menuItemSelected);
            this.menuRotate180.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuRotate270
            // 
            this.menuRotate270.Index = 5;
            this.menuRotate270.Text = "Rotate 270";
            this.menuRotate270.Select += new System.EventHandler(this.menuItemSelected);
            this.menuRotate270.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuAdjust
            // 
            this.menuAdjust.Enabled = false;
            this.menuAdjust.Index = 1;
            this.menuAdjust.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuInvert,
            this.menuInvertHue,
            this.menuInvertValue,
            this.menuSeperator06,
            this.menuGrayscale,
            this.menuMinGrayscale,
            this.menuMaxGrayscale,
            this.menuSeperator07,
            this.menuDesaturate,
            this.menuWarmTone,
            this.menuColdTone,
            this.menuItem3,
            this.menuAutoContrast,
            this.menuOverSaturate,
            this.menuItem8,
            this.menuDarkGhost,
            this.menuLightGhost,
            this.menuItem12,
            this.menuItemPosterize2,
            this.menuItemPosterize3,
            this.menuItemPosterize6});
            this.menuAdjust.Text = "Adjust";
            this.menuAdjust.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuInvert
            // 
            this.menuInvert.Index = 0;
            this.menuInvert.Text = "Invert All";
            this.menuInvert.Select += new System.EventHandler(this.menuItemSelected);
            this.menuInvert.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuInvertHue
            // 
            this.menuInvertHue.Index = 1;
            this.menuInvertHue.Text = "Invert Hue";
            this.menuInvertHue.Select += new System.EventHandler(this.menuItemSelected);
            this.menuInvertHue.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuInvertValue
            // 
            this.menuInvertValue.Index = 2;
            this.menuInvertValue.Text = "Invert Value";
            this.menuInvertValue.Select += new System.EventHandler(this.menuItemSelected);
            this.menuInvertValue.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuSeperator06
            // 
            this.menuSeperator06.Index = 3;
            this.menuSeperator06.Text = "-";
            this.menuSeperator06.Select += new System.EventHandler(this.menuItemSelected);
            this.menuSeperator06.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuGrayscale
            // 
            this.menuGrayscale.Index = 4;
            this.menuGrayscale.Text = "Grayscale";
            this.menuGrayscale.Select += new System.EventHandler(this.menuItemSelected);
            this.menuGrayscale.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuMinGrayscale
            // 
            this.menuMinGrayscale.Index = 5;
            this.menuMinGrayscale.Text = "Minimum Grayscale";
            this.menuMinGrayscale.Select += new System.EventHandler(this.menuItemSelected);
            this.menuMinGrayscale.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuMaxGrayscale
            // 
            this.menuMaxGrayscale.Index = 6;
            this.menuMaxGrayscale.Text = "Maximum Grayscale";
            this.menuMaxGrayscale.Select += new System.EventHandler(this.menuItemSelected);
            this.menuMaxGrayscale.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuSeperator07
            // 
            this.menuSeperator07.Index = 7;
            this.menuSeperator07.Text = "-";
            this.menuSeperator07.Select += new System.EventHandler(this.menuItemSelected);
            this.menuSeperator07.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuDesaturate
            // 
            this.menuDesaturate.Index = 8;
            this.menuDesaturate.Text = "Desaturate";
            this.menuDesaturate.Select += new System.EventHandler(this.menuItemSelected);
            this.menuDesaturate.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuWarmTone
            // 
            this.menuWarmTone.Index = 9;
            this.menuWarmTone.Text = "Warm Tone";
            this.menuWarmTone.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWarmTone.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuColdTone
            // 
            this.menuColdTone.Index = 10;
            this.menuColdTone.Text = "Cold Tone";
            this.menuColdTone.Select += new System.EventHandler(this.menuItemSelected);
            this.menuColdTone.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 11;
            this.menuItem3.Text = "-";
            this.menuItem3.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItem3.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuAutoContrast
            // 
            this.menuAutoContrast.Index = 12;
            this.menuAutoContrast.Text = "Auto Contrast";
            this.menuAutoContrast.Select += new System.EventHandler(this.menuItemSelected);
            this.menuAutoContrast.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuOverSaturate
            // 
            this.menuOverSaturate.Index = 13;
            this.menuOverSaturate.Text = "Over Saturate";
            this.menuOverSaturate.Select += new System.EventHandler(this.menuItemSelected);
            this.menuOverSaturate.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 14;
            this.menuItem8.Text = "-";
            // 
            // menuDarkGhost
            // 
            this.menuDarkGhost.Index = 15;
            this.menuDarkGhost.Text = "Dark Ghost";
            this.menuDarkGhost.Select += new System.EventHandler(this.menuItemSelected);
            this.menuDarkGhost.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuLightGhost
            // 
            this.menuLightGhost.Index = 16;
            this.menuLightGhost.Text = "Light Ghost";
            this.menuLightGhost.Select += new System.EventHandler(this.menuItemSelected);
            this.menuLightGhost.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 17;
            this.menuItem12.Text = "-";
            // 
            // menuItemPosterize2
            // 
            this.menuItemPosterize2.Index = 18;
            this.menuItemPosterize2.Text = "Posterize 2 levels";
            this.menuItemPosterize2.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItemPosterize2.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuItemPosterize3
            // 
            this.menuItemPosterize3.Index = 19;
            this.menuItemPosterize3.Text = "Posterize 3 levels";
            this.menuItemPosterize3.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItemPosterize3.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuItemPosterize6
            // 
            this.menuItemPosterize6.Index = 20;
            this.menuItemPosterize6.Text = "Posterize 6 levels";
            this.menuItemPosterize6.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItemPosterize6.Click += new System.EventHandler(this.menuFilterClicked);
            // 
            // menuConvolve
            // 
            this.menuConvolve.Enabled = false;
            this.menuConvolve.Index = 2;
            this.menuConvolve.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4});
            this.menuConvolve.Text = "Convolve";
            this.menuConvolve.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 0;
            this.menuItem4.Text = "-";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Text = "-";
            // 
            // menuImageSize
            // 
            this.menuImageSize.Enabled = false;
            this.menuImageSize.Index = 4;
            this.menuImageSize.Text = "Image Size...";
            this.menuImageSize.Select += new System.EventHandler(this.menuItemSelected);
            this.menuImageSize.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuZoom
            // 
            this.menuZoom.Enabled = false;
            this.menuZoom.Index = 4;
            this.menuZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuZoomIn,
            this.menuZoomOut,
            this.menuSeperator09,
            this.menuZoom10,
            this.menuZoom20,
            this.menuZoom50,
            this.menuSeperator10,
            this.menuZoom100,
            this.menuSeperator11,
            this.menuZoom200,
            this.menuZoom300,
            this.menuZoom400});
            this.menuZoom.Text = "Zoom";
            this.menuZoom.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuZoomIn
            // 
            this.menuZoomIn.Index = 0;
            this.menuZoomIn.Text = "Zoom In";
            this.menuZoomIn.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoomIn.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuZoomOut
            // 
            this.menuZoomOut.Index = 1;
            this.menuZoomOut.Text = "Zoom Out";
            this.menuZoomOut.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoomOut.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSeperator09
            // 
            this.menuSeperator09.Index = 2;
            this.menuSeperator09.Text = "-";
            // 
            // menuZoom10
            // 
            this.menuZoom10.Index = 3;
            this.menuZoom10.Text = "10%";
            this.menuZoom10.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom10.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuZoom20
            // 
            this.menuZoom20.Index = 4;
            this.menuZoom20.Text = "20%";
            this.menuZoom20.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom20.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuZoom50
            // 
            this.menuZoom50.Index = 5;
            this.menuZoom50.Text = "50%";
            this.menuZoom50.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom50.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSeperator10
            // 
            this.menuSeperator10.Index = 6;
            this.menuSeperator10.Text = "-";
            // 
            // menuZoom100
            // 
            this.menuZoom100.Index = 7;
            this.menuZoom100.Text = "100%";
            this.menuZoom100.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom100.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuSeperator11
            // 
            this.menuSeperator11.Index = 8;
            this.menuSeperator11.Text = "-";
            // 
            // menuZoom200
            // 
            this.menuZoom200.Index = 9;
            this.menuZoom200.Text = "200%";
            this.menuZoom200.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom200.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuZoom300
            // 
            this.menuZoom300.Index = 10;
            this.menuZoom300.Text = "300%";
            this.menuZoom300.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom300.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuZoom400
            // 
            this.menuZoom400.Index = 11;
            this.menuZoom400.Text = "400%";
            this.menuZoom400.Select += new System.EventHandler(this.menuItemSelected);
            this.menuZoom400.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // menuWindow
            // 
            this.menuWindow.Enabled = false;
            this.menuWindow.Index = 5;
            this.menuWindow.MdiList = true;
            this.menuWindow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuWindowCascade,
            this.menuWindowTileHorizontal,
            this.menuWindowTileVertical,
            this.menuSeperator12,
            this.menuWindowMin,
            this.menuWindowRestore,
            this.menuWindowMax,
            this.menuItem10,
            this.menuWindowArrangeIcons,
            this.menuItemCloseAll});
            this.menuWindow.Text = "Window";
            this.menuWindow.Select += new System.EventHandler(this.menuItemSelected);
            // 
            // menuWindowCascade
            // 
            this.menuWindowCascade.Index = 0;
            this.menuWindowCascade.Text = "Cascade";
            this.menuWindowCascade.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowCascade.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuWindowTileHorizontal
            // 
            this.menuWindowTileHorizontal.Index = 1;
            this.menuWindowTileHorizontal.Text = "Tile Horizontal";
            this.menuWindowTileHorizontal.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowTileHorizontal.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuWindowTileVertical
            // 
            this.menuWindowTileVertical.Index = 2;
            this.menuWindowTileVertical.Text = "Tile Vertical";
            this.menuWindowTileVertical.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowTileVertical.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuSeperator12
            // 
            this.menuSeperator12.Index = 3;
            this.menuSeperator12.Text = "-";
            // 
            // menuWindowMin
            // 
            this.menuWindowMin.Index = 4;
            this.menuWindowMin.Text = "Minimize All";
            this.menuWindowMin.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowMin.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuWindowRestore
            // 
            this.menuWindowRestore.Index = 5;
            this.menuWindowRestore.Text = "Restore All";
            this.menuWindowRestore.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowRestore.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuWindowMax
            // 
            this.menuWindowMax.Index = 6;
            this.menuWindowMax.Text = "Maximize All";
            this.menuWindowMax.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowMax.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 7;
            this.menuItem10.Text = "-";
            // 
            // menuWindowArrangeIcons
            // 
            this.menuWindowArrangeIcons.Index = 8;
            this.menuWindowArrangeIcons.Text = "Arrange Icons";
            this.menuWindowArrangeIcons.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWindowArrangeIcons.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuItemCloseAll
            // 
            this.menuItemCloseAll.Index = 9;
            this.menuItemCloseAll.Text = "Close All but Active";
            this.menuItemCloseAll.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItemCloseAll.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuHelp
            // 
            this.menuHelp.Index = 6;
            this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHowTo,
            this.menuAbout,
            this.menuSeperator13,
            this.menuWeb});
            this.menuHelp.Text = "Help";
            // 
            // menuHowTo
            // 
            this.menuHowTo.Index = 0;
            this.menuHowTo.Text = "How To...";
            this.menuHowTo.Select += new System.EventHandler(this.menuItemSelected);
            this.menuHowTo.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuAbout
            // 
            this.menuAbout.Index = 1;
            this.menuAbout.Text = "About...";
            this.menuAbout.Select += new System.EventHandler(this.menuItemSelected);
            this.menuAbout.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuSeperator13
            // 
            this.menuSeperator13.Index = 2;
            this.menuSeperator13.Text = "-";
            // 
            // menuWeb
            // 
            this.menuWeb.Index = 3;
            this.menuWeb.Text = "Web...";
            this.menuWeb.Select += new System.EventHandler(this.menuItemSelected);
            this.menuWeb.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = -1;
            this.menuItem2.Text = "";
            this.menuItem2.Select += new System.EventHandler(this.menuItemSelected);
            this.menuItem2.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.AutoSize = false;
            this.trackBarZoom.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackBarZoom.LargeChange = 50;
            this.trackBarZoom.Location = new System.Drawing.Point(0, 44);
            this.trackBarZoom.Maximum = 400;
            this.trackBarZoom.Minimum = 1;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarZoom.Size = new System.Drawing.Size(20, 437);
            this.trackBarZoom.SmallChange = 10;
            this.trackBarZoom.TabIndex = 4;
            this.trackBarZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarZoom.Value = 100;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.CausesValidation = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Right;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(741, 44);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1, 437);
            this.webBrowser1.TabIndex = 7;
            this.webBrowser1.Url = new System.Uri("res://mshtml.dll/about.moz", System.UriKind.Absolute);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Blue;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(738, 44);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 437);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::GraphicWorks.Properties.Resources.buttonbar;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripButtonRevert,
            this.toolStripSeparator1,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator2,
            this.toolStripButtonText,
            this.toolStripButtonClock,
            this.toolStripButtonCalendar,
            this.toolStripSeparator3,
            this.helpToolStripButton,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(742, 44);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Lime;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(33, 41);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newToolStripButton.ToolTipText = "Click to create a new blank graphic.";
            this.newToolStripButton.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.newToolStripButton.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(37, 41);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.openToolStripButton.ToolTipText = "Click to open an existing graphic file.";
            this.openToolStripButton.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.openToolStripButton.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Enabled = false;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(36, 41);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.saveToolStripButton.ToolTipText = "Click to Save the current graphic to a file.";
            this.saveToolStripButton.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.saveToolStripButton.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // toolStripButtonRevert
            // 
            this.toolStripButtonRevert.Enabled = false;
            this.toolStripButtonRevert.Image = global::GraphicWorks.Properties.Resources.Revert;
            this.toolStripButtonRevert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRevert.Name = "toolStripButtonRevert";
            this.toolStripButtonRevert.Size = new System.Drawing.Size(43, 41);
            this.toolStripButtonRevert.Text = "Revert";
            this.toolStripButtonRevert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRevert.ToolTipText = "Click to reload the curent graphic from the last saved version.";
            this.toolStripButtonRevert.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.toolStripButtonRevert.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.Enabled = false;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(35, 41);
            this.copyToolStripButton.Text = "&Copy";
            this.copyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.copyToolStripButton.ToolTipText = "Click to copy the current graphic to the clipboard.";
            this.copyToolStripButton.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.copyToolStripButton.Click += new System.EventHandler(this.menuEditItemClicked);
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(38, 41);
            this.pasteToolStripButton.Text = "&Paste";
            this.pasteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pasteToolStripButton.ToolTipText = "Click to paste a graphic from the clipboard to a new window.";
            this.pasteToolStripButton.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.pasteToolStripButton.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButtonText
            // 
            this.toolStripButtonText.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonText.Image")));
            this.toolStripButtonText.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolStripButtonText.Name = "toolStripButtonText";
            this.toolStripButtonText.Size = new System.Drawing.Size(63, 41);
            this.toolStripButtonText.Text = "SimpleText";
            this.toolStripButtonText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonText.ToolTipText = "Click to make a new simple text graphic.";
            this.toolStripButtonText.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.toolStripButtonText.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // toolStripButtonClock
            // 
            this.toolStripButtonClock.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClock.Image")));
            this.toolStripButtonClock.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolStripButtonClock.Name = "toolStripButtonClock";
            this.toolStripButtonClock.Size = new System.Drawing.Size(59, 41);
            this.toolStripButtonClock.Text = "Clockface";
            this.toolStripButtonClock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonClock.ToolTipText = "Click to make a new Clockface.";
            this.toolStripButtonClock.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.toolStripButtonClock.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // toolStripButtonCalendar
            // 
            this.toolStripButtonCalendar.Image = global::GraphicWorks.Properties.Resources.calendar;
            this.toolStripButtonCalendar.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolStripButtonCalendar.Name = "toolStripButtonCalendar";
            this.toolStripButtonCalendar.Size = new System.Drawing.Size(53, 41);
            this.toolStripButtonCalendar.Text = "Calendar";
            this.toolStripButtonCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCalendar.ToolTipText = "Click to make a new Calendar.";
            this.toolStripButtonCalendar.Click += new System.EventHandler(this.menuToolClicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(33, 41);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.helpToolStripButton.ToolTipText = "Click to read the Help.";
            this.helpToolStripButton.MouseHover += new System.EventHandler(this.toolButtonSelected);
            this.helpToolStripButton.Click += new System.EventHandler(this.menuItemClicked);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 44);
            // 
            // MainWindow
            // 
            this.AllowDrop = true;
            this.BackgroundImage = global::GraphicWorks.Properties.Resources.SyraDorWatermark;
            this.ClientSize = new System.Drawing.Size(742, 503);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.trackBarZoom);
            this.Controls.Add(this.Prompt);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Menu = this.MenuBar;
            this.Name = "MainWindow";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SyraDor GraphicWorks 2.0";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainWindow_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.MainWindow_Draging);
            this.Activated += new System.EventHandler(this.MainWindow_Activated);
            this.MdiChildActivate += new System.EventHandler(this.MainWindow_MdiChildActivate);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainWindow_Draging);
            ((System.ComponentModel.ISupportInitialize)(this.statusResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPrompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusBar Prompt;
        private System.Windows.Forms.MainMenu MenuBar;
        private System.Windows.Forms.OpenFileDialog openFileDialogBox;
        private System.Windows.Forms.SaveFileDialog saveFileDialogBox;
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuOpen;
        private System.Windows.Forms.MenuItem menuSave;
        private System.Windows.Forms.MenuItem menuSaveAs;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuRevert;
        private System.Windows.Forms.MenuItem menuEdit;
        private System.Windows.Forms.MenuItem menuCopy;
        private System.Windows.Forms.MenuItem menuPasteInto;
        private System.Windows.Forms.MenuItem menuRotateFlipH;
        private System.Windows.Forms.MenuItem menuRotateFlipV;
        private System.Windows.Forms.MenuItem menuRotate90;
        private System.Windows.Forms.MenuItem menuRotate180;
        private System.Windows.Forms.MenuItem menuRotate270;
        private System.Windows.Forms.MenuItem menuConvolutionSettings;
        private System.Windows.Forms.MenuItem menuInvertHue;
        private System.Windows.Forms.MenuItem menuInvertValue;
        private System.Windows.Forms.MenuItem menuMinGrayscale;
        private System.Windows.Forms.MenuItem menuMaxGrayscale;
        private System.Windows.Forms.MenuItem menuWarmTone;
        private System.Windows.Forms.MenuItem menuColdTone;
        private System.Windows.Forms.MenuItem menuInvert;
        private System.Windows.Forms.MenuItem menuGrayscale;
        private System.Windows.Forms.MenuItem menuDesaturate;
        private System.Windows.Forms.MenuItem menuTools;
        private System.Windows.Forms.MenuItem menuZoom;
        private System.Windows.Forms.MenuItem menuZoomIn;
        private System.Windows.Forms.MenuItem menuZoomOut;
        private System.Windows.Forms.MenuItem menuZoom10;
        private System.Windows.Forms.MenuItem menuZoom20;
        private System.Windows.Forms.MenuItem menuZoom50;
        private System.Windows.Forms.MenuItem menuZoom100;
        private System.Windows.Forms.MenuItem menuZoom200;
        private System.Windows.Forms.MenuItem menuZoom400;
        private System.Windows.Forms.MenuItem menuZoom300;
        private System.Windows.Forms.MenuItem menuWindow;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.MenuItem menuHowTo;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuSeperator01;
        private System.Windows.Forms.MenuItem menuSeperator02;
        private System.Windows.Forms.MenuItem menuSeperator04;
        private System.Windows.Forms.MenuItem menuSeperator05;
        private System.Windows.Forms.MenuItem menuSeperator06;
        private System.Windows.Forms.MenuItem menuSeperator07;
        private System.Windows.Forms.MenuItem menuSeperator09;
        private System.Windows.Forms.MenuItem menuSeperator10;
        private System.Windows.Forms.MenuItem menuSeperator11;
        private System.Windows.Forms.MenuItem menuSeperator12;
        private System.Windows.Forms.MenuItem menuSeperator13;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuCalendar;
        private System.Windows.Forms.MenuItem menuMug;
        private System.Windows.Forms.MenuItem menuWeb;
        private System.Windows.Forms.MenuItem menuConvolve;
        private System.Windows.Forms.MenuItem menuWindowCascade;
        private System.Windows.Forms.MenuItem menuWindowTileHorizontal;
        private System.Windows.Forms.MenuItem menuWindowTileVertical;
        private System.Windows.Forms.MenuItem menuWindowArrangeIcons;
        private System.Windows.Forms.MenuItem menuTransform;
        private System.Windows.Forms.MenuItem menuAdjust;
        private System.Windows.Forms.MenuItem menuNewBlank;
        private System.Windows.Forms.MenuItem menuSimpleText;
        private System.Windows.Forms.MenuItem menuClock;
        private System.Windows.Forms.MenuItem menuAutoContrast;
        private System.Windows.Forms.MenuItem menuOverSaturate;
        private System.Windows.Forms.MenuItem menuImageSize;
        private System.Windows.Forms.MenuItem menuDuplicate;
        private System.Windows.Forms.MenuItem menuPasteNew;
        private System.Windows.Forms.MenuItem menuSettings;
        private System.Windows.Forms.MenuItem menuClockSettings;
        private System.Windows.Forms.MenuItem menuCalendarSettings;
        private System.Windows.Forms.MenuItem menuMode;
        private System.Windows.Forms.MenuItem menuMode24;
        private System.Windows.Forms.MenuItem menuWindowMin;
        private System.Windows.Forms.MenuItem menuWindowRestore;
        private System.Windows.Forms.MenuItem menuWindowMax;
        private System.Windows.Forms.MenuItem menuFilter;
        private System.Windows.Forms.MenuItem menuMode32;
        private System.Windows.Forms.MenuItem menuItemMakeTrans;
        private System.Windows.Forms.MenuItem menuDarkGhost;
        private System.Windows.Forms.MenuItem menuLightGhost;
        private System.Windows.Forms.MenuItem menuItemCloseAll;
        private System.Windows.Forms.TrackBar trackBarZoom;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.StatusBarPanel statusFilename;
        private System.Windows.Forms.StatusBarPanel statusResolution;
        private System.Windows.Forms.StatusBarPanel statusPrompt;
        private System.Windows.Forms.StatusBarPanel statusInfo;
        private System.Windows.Forms.StatusBarPanel statusZoom;
        private System.Windows.Forms.StatusBarPanel statusMode;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButtonRevert;
        private System.Windows.Forms.ToolStripButton toolStripButtonText;
        private System.Windows.Forms.ToolStripButton toolStripButtonClock;
        private System.Windows.Forms.ToolStripButton toolStripButtonCalendar;
        private System.Windows.Forms.MenuItem menuItemPosterize6;
        private System.Windows.Forms.MenuItem menuItemPosterize2;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItemPosterize3;
    }
}
