using DigitalScope;
namespace DA100
{
    partial class WaveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveForm));
            DigitalScope.Scope.ConfigUnit configUnit1 = new DigitalScope.Scope.ConfigUnit();
            DigitalScope.Scope.CuorseClass cuorseClass1 = new DigitalScope.Scope.CuorseClass();
            DigitalScope.Scope.DataShowClass dataShowClass1 = new DigitalScope.Scope.DataShowClass();
            DigitalScope.Scope.GraphShowClass graphShowClass1 = new DigitalScope.Scope.GraphShowClass();
            DigitalScope.Scope.GridClass gridClass1 = new DigitalScope.Scope.GridClass();
            DigitalScope.Scope.LegendClass legendClass1 = new DigitalScope.Scope.LegendClass();
            DigitalScope.Scope.PartialRange partialRange1 = new DigitalScope.Scope.PartialRange();
            DigitalScope.Scope.AxisRange axisRange1 = new DigitalScope.Scope.AxisRange();
            DigitalScope.Scope.AxisRange axisRange2 = new DigitalScope.Scope.AxisRange();
            DigitalScope.Scope.PartialRange partialRange2 = new DigitalScope.Scope.PartialRange();
            DigitalScope.Scope.AxisRange axisRange3 = new DigitalScope.Scope.AxisRange();
            DigitalScope.Scope.AxisRange axisRange4 = new DigitalScope.Scope.AxisRange();
            DigitalScope.Scope.ToolStripClass toolStripClass1 = new DigitalScope.Scope.ToolStripClass();
            DigitalScope.Scope.Xaxis xaxis1 = new DigitalScope.Scope.Xaxis();
            DigitalScope.Scope.AxisRange axisRange5 = new DigitalScope.Scope.AxisRange();
            DigitalScope.Scope.Yaxis yaxis1 = new DigitalScope.Scope.Yaxis();
            DigitalScope.Scope.AxisRange axisRange6 = new DigitalScope.Scope.AxisRange();
            DigitalScope.Scope.Yaxis yaxis2 = new DigitalScope.Scope.Yaxis();
            DigitalScope.Scope.AxisRange axisRange7 = new DigitalScope.Scope.AxisRange();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.scope1 = new DigitalScope.Scope();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SignedCheck4 = new System.Windows.Forms.CheckBox();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.bit32check4 = new System.Windows.Forms.CheckBox();
            this.Addrcheck4 = new System.Windows.Forms.CheckBox();
            this.searchLookUpEdit7 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEdit8 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SignedCheck3 = new System.Windows.Forms.CheckBox();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.bit32check3 = new System.Windows.Forms.CheckBox();
            this.Addrcheck3 = new System.Windows.Forms.CheckBox();
            this.searchLookUpEdit4 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEdit6 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SignedCheck2 = new System.Windows.Forms.CheckBox();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.bit32check2 = new System.Windows.Forms.CheckBox();
            this.Addrcheck2 = new System.Windows.Forms.CheckBox();
            this.searchLookUpEdit2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEdit3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.button7 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SignedCheck1 = new System.Windows.Forms.CheckBox();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bit32check1 = new System.Windows.Forms.CheckBox();
            this.Addrcheck1 = new System.Windows.Forms.CheckBox();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEdit5 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.scope1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            // 
            // scope1
            // 
            resources.ApplyResources(this.scope1, "scope1");
            this.scope1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("scope1.Appearance.BackColor")));
            this.scope1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("scope1.Appearance.GradientMode")));
            this.scope1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("scope1.Appearance.Image")));
            this.scope1.Appearance.Options.UseBackColor = true;
            this.scope1.AutoRevive = true;
            this.scope1.AutoSave = true;
            this.scope1.bLegendShow = true;
            this.scope1.Channels = ((System.Collections.Generic.List<DigitalScope.Scope.WaveChanel>)(resources.GetObject("scope1.Channels")));
            this.scope1.ColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("scope1.ColorList")));
            this.scope1.ConfigData = configUnit1;
            this.scope1.configFilePath = "C:\\Program Files (x86)\\Microsoft Visual Studio 11.0\\Common7\\IDE\\GraphConfig.xml";
            cuorseClass1.Active1 = true;
            cuorseClass1.Active2 = true;
            cuorseClass1.color = System.Drawing.Color.Yellow;
            cuorseClass1.Enabled = false;
            cuorseClass1.length = 1000D;
            cuorseClass1.LineStyle = DigitalScope.Scope.DrawStyle.Solid;
            cuorseClass1.MouseDown = false;
            cuorseClass1.point1 = new System.Drawing.Point(0, 0);
            cuorseClass1.point2 = new System.Drawing.Point(0, 0);
            cuorseClass1.width = 2;
            this.scope1.Curose = cuorseClass1;
            this.scope1.CurseLegendShow = false;
            dataShowClass1.backcolor = System.Drawing.Color.Black;
            dataShowClass1.font = new System.Drawing.Font("宋体", 9F);
            dataShowClass1.FontColor = System.Drawing.SystemColors.InactiveBorder;
            this.scope1.datashow = dataShowClass1;
            this.scope1.DividerColor = System.Drawing.Color.Black;
            this.scope1.DividerFontColor = System.Drawing.Color.Black;
            graphShowClass1.backcolor = System.Drawing.Color.Black;
            graphShowClass1.Boundcolor = System.Drawing.SystemColors.Control;
            graphShowClass1.image = null;
            this.scope1.graphshow = graphShowClass1;
            gridClass1.LineColor = System.Drawing.Color.Gray;
            gridClass1.LineDivision = 10;
            gridClass1.LineMinorColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            gridClass1.LineMinorDivision = 2;
            gridClass1.LineVisible = true;
            gridClass1.LineWidth = 1;
            this.scope1.Grid = gridClass1;
            this.scope1.isScaledMode = false;
            this.scope1.LabelColor = System.Drawing.Color.Black;
            this.scope1.Labelfont = new System.Drawing.Font("微软雅黑", 15F);
            this.scope1.Labelvisible = true;
            legendClass1.backcolor = System.Drawing.Color.Black;
            legendClass1.FocusedColor = System.Drawing.Color.Silver;
            legendClass1.font = new System.Drawing.Font("宋体", 9F);
            this.scope1.legend = legendClass1;
            this.scope1.LookAndFeel.SkinName = "Blue";
            this.scope1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.scope1.LookAndFeel.UseWindowsXPTheme = true;
            this.scope1.Name = "scope1";
            this.scope1.OperAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.scope1.OperAreaFont = new System.Drawing.Font("宋体", 10F);
            this.scope1.OrignalconfigFilePath = "C:\\Program Files (x86)\\Microsoft Visual Studio 11.0\\Common7\\IDE\\OrignalGraphC" +
    "onfig.xml";
            axisRange1.Max = 10D;
            axisRange1.Min = -10D;
            partialRange1.XRange = axisRange1;
            axisRange2.Max = 10D;
            axisRange2.Min = -10D;
            partialRange1.YRange = axisRange2;
            this.scope1.partialRange = partialRange1;
            this.scope1.plotMode = DigitalScope.Scope.PlotMode.Refresh;
            axisRange3.Max = 10D;
            axisRange3.Min = -10D;
            partialRange2.XRange = axisRange3;
            axisRange4.Max = 10D;
            axisRange4.Min = -10D;
            partialRange2.YRange = axisRange4;
            this.scope1.PlotRange = partialRange2;
            this.scope1.PointStyle = DigitalScope.Scope.DrawStyle.Dot;
            this.scope1.PointTrace = false;
            this.scope1.Presition = 1000;
            this.scope1.ReviveSave = false;
            this.scope1.ScaledEnabled = true;
            this.scope1.startWave = false;
            this.scope1.TimeLegendShow = true;
            this.scope1.TimeRange = 1000D;
            this.scope1.Title = "scope";
            toolStripClass1.backcolor = System.Drawing.Color.White;
            toolStripClass1.buttonBackcolor = System.Drawing.Color.Black;
            toolStripClass1.font = new System.Drawing.Font("宋体", 9F);
            toolStripClass1.fontcolor = System.Drawing.Color.White;
            this.scope1.toolstrip = toolStripClass1;
            this.scope1.TrggleMouseDown = false;
            this.scope1.TriggleEnabled = false;
            this.scope1.TriggleLineVisible = false;
            xaxis1.LabelColor = System.Drawing.Color.Black;
            xaxis1.LabelFont = new System.Drawing.Font("宋体", 9F);
            xaxis1.LabelValue = "X axis";
            xaxis1.LabelVisible = true;
            xaxis1.LineColor = System.Drawing.Color.Black;
            xaxis1.LineVisible = true;
            xaxis1.LineWidth = 2;
            xaxis1.MajorTicks = 10;
            xaxis1.MinorTicks = 2;
            axisRange5.Max = 1D;
            axisRange5.Min = 0D;
            xaxis1.Range = axisRange5;
            xaxis1.RangeMode = DigitalScope.Scope.AxisAdaptMode.Auto;
            xaxis1.Title = "x轴";
            xaxis1.UnitColor = System.Drawing.Color.Black;
            xaxis1.UnitFont = new System.Drawing.Font("Tahoma", 12F);
            xaxis1.UnitValue = "-";
            xaxis1.UnitVisible = true;
            xaxis1.xFormat = DigitalScope.Scope.TimeMode.ms;
            this.scope1.xAxis = xaxis1;
            yaxis1.LabelColor = System.Drawing.Color.Black;
            yaxis1.LabelFont = new System.Drawing.Font("宋体", 9F);
            yaxis1.LabelValue = "Y";
            yaxis1.LabelVisible = false;
            yaxis1.LineColor = System.Drawing.Color.Black;
            yaxis1.LineVisible = false;
            yaxis1.LineWidth = 2;
            yaxis1.MajorTicks = 10;
            yaxis1.MinorTicks = 2;
            axisRange6.Max = 5D;
            axisRange6.Min = -5D;
            yaxis1.Range = axisRange6;
            yaxis1.RangeMode = DigitalScope.Scope.AxisAdaptMode.Auto;
            yaxis1.Title = "y轴";
            yaxis1.UnitColor = System.Drawing.Color.Black;
            yaxis1.UnitFont = new System.Drawing.Font("Tahoma", 12F);
            yaxis1.UnitValue = "-";
            yaxis1.UnitVisible = true;
            this.scope1.yAxis1 = yaxis1;
            yaxis2.LabelColor = System.Drawing.Color.Black;
            yaxis2.LabelFont = new System.Drawing.Font("宋体", 9F);
            yaxis2.LabelValue = "Y";
            yaxis2.LabelVisible = false;
            yaxis2.LineColor = System.Drawing.Color.Black;
            yaxis2.LineVisible = false;
            yaxis2.LineWidth = 2;
            yaxis2.MajorTicks = 10;
            yaxis2.MinorTicks = 2;
            axisRange7.Max = 5D;
            axisRange7.Min = -5D;
            yaxis2.Range = axisRange7;
            yaxis2.RangeMode = DigitalScope.Scope.AxisAdaptMode.Auto;
            yaxis2.Title = "y轴";
            yaxis2.UnitColor = System.Drawing.Color.Black;
            yaxis2.UnitFont = new System.Drawing.Font("Tahoma", 12F);
            yaxis2.UnitValue = "-";
            yaxis2.UnitVisible = true;
            this.scope1.yAxis2 = yaxis2;
            this.scope1.ZeroDisplay = true;
            this.scope1.ZeroMouseDown = false;
            this.scope1.Load += new System.EventHandler(this.scope1_Load_1);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.checkBox4);
            this.groupBox4.Controls.Add(this.labelControl4);
            this.groupBox4.Controls.Add(this.SignedCheck4);
            this.groupBox4.Controls.Add(this.textEdit4);
            this.groupBox4.Controls.Add(this.bit32check4);
            this.groupBox4.Controls.Add(this.Addrcheck4);
            this.groupBox4.Controls.Add(this.searchLookUpEdit7);
            this.groupBox4.Controls.Add(this.searchLookUpEdit8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.BackColor")));
            this.labelControl4.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.DisabledImage")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.HoverImage")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.PressedImage")));
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.DoubleClick += new System.EventHandler(this.labelControl1_DoubleClick);
            // 
            // SignedCheck4
            // 
            resources.ApplyResources(this.SignedCheck4, "SignedCheck4");
            this.SignedCheck4.Checked = true;
            this.SignedCheck4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SignedCheck4.Name = "SignedCheck4";
            this.SignedCheck4.UseVisualStyleBackColor = true;
            this.SignedCheck4.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.AccessibleDescription = resources.GetString("textEdit4.Properties.AccessibleDescription");
            this.textEdit4.Properties.AccessibleName = resources.GetString("textEdit4.Properties.AccessibleName");
            this.textEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit4.Properties.AutoHeight")));
            this.textEdit4.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit4.Properties.Mask.AutoComplete")));
            this.textEdit4.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit4.Properties.Mask.BeepOnError")));
            this.textEdit4.Properties.Mask.EditMask = resources.GetString("textEdit4.Properties.Mask.EditMask");
            this.textEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit4.Properties.Mask.MaskType")));
            this.textEdit4.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit4.Properties.Mask.PlaceHolder")));
            this.textEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit4.Properties.Mask.SaveLiteral")));
            this.textEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit4.Properties.Mask.ShowPlaceHolders")));
            this.textEdit4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit4.Properties.NullValuePrompt = resources.GetString("textEdit4.Properties.NullValuePrompt");
            this.textEdit4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit4.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit4.Enter += new System.EventHandler(this.textEdit4_Enter);
            this.textEdit4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.textEdit4.Leave += new System.EventHandler(this.textEdit4_Leave);
            // 
            // bit32check4
            // 
            resources.ApplyResources(this.bit32check4, "bit32check4");
            this.bit32check4.Checked = true;
            this.bit32check4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bit32check4.Name = "bit32check4";
            this.bit32check4.UseVisualStyleBackColor = true;
            this.bit32check4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bit32check1_MouseClick);
            // 
            // Addrcheck4
            // 
            resources.ApplyResources(this.Addrcheck4, "Addrcheck4");
            this.Addrcheck4.Name = "Addrcheck4";
            this.Addrcheck4.UseVisualStyleBackColor = true;
            this.Addrcheck4.CheckedChanged += new System.EventHandler(this.Addrcheck4_CheckedChanged_1);
            this.Addrcheck4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Addrcheck1_MouseClick);
            // 
            // searchLookUpEdit7
            // 
            resources.ApplyResources(this.searchLookUpEdit7, "searchLookUpEdit7");
            this.searchLookUpEdit7.Name = "searchLookUpEdit7";
            this.searchLookUpEdit7.Properties.AccessibleDescription = resources.GetString("searchLookUpEdit7.Properties.AccessibleDescription");
            this.searchLookUpEdit7.Properties.AccessibleName = resources.GetString("searchLookUpEdit7.Properties.AccessibleName");
            this.searchLookUpEdit7.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEdit7.Properties.AutoHeight")));
            this.searchLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit7.Properties.Buttons"))))});
            this.searchLookUpEdit7.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit7.Properties.NullValuePrompt");
            this.searchLookUpEdit7.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEdit7.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpEdit7.Properties.View = this.gridView6;
            this.searchLookUpEdit7.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);
            // 
            // gridView6
            // 
            this.gridView6.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButton.BackColor")));
            this.gridView6.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView6.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView6.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView6.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView6.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.ColumnFilterButton.Image")));
            this.gridView6.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView6.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView6.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView6.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView6.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView6.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView6.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView6.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView6.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.ColumnFilterButtonActive.Image")));
            this.gridView6.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView6.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView6.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView6.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.Empty.BackColor")));
            this.gridView6.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.Empty.GradientMode")));
            this.gridView6.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.Empty.Image")));
            this.gridView6.Appearance.Empty.Options.UseBackColor = true;
            this.gridView6.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.EvenRow.BackColor")));
            this.gridView6.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.EvenRow.BackColor2")));
            this.gridView6.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.EvenRow.ForeColor")));
            this.gridView6.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.EvenRow.GradientMode")));
            this.gridView6.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.EvenRow.Image")));
            this.gridView6.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView6.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView6.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterCloseButton.BackColor")));
            this.gridView6.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterCloseButton.BackColor2")));
            this.gridView6.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterCloseButton.BorderColor")));
            this.gridView6.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterCloseButton.ForeColor")));
            this.gridView6.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.FilterCloseButton.GradientMode")));
            this.gridView6.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.FilterCloseButton.Image")));
            this.gridView6.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView6.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView6.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView6.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterPanel.BackColor")));
            this.gridView6.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterPanel.BackColor2")));
            this.gridView6.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FilterPanel.ForeColor")));
            this.gridView6.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.FilterPanel.GradientMode")));
            this.gridView6.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.FilterPanel.Image")));
            this.gridView6.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView6.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView6.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FixedLine.BackColor")));
            this.gridView6.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.FixedLine.GradientMode")));
            this.gridView6.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.FixedLine.Image")));
            this.gridView6.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView6.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FocusedCell.BackColor")));
            this.gridView6.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FocusedCell.ForeColor")));
            this.gridView6.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.FocusedCell.GradientMode")));
            this.gridView6.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.FocusedCell.Image")));
            this.gridView6.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView6.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView6.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FocusedRow.BackColor")));
            this.gridView6.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FocusedRow.BackColor2")));
            this.gridView6.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FocusedRow.ForeColor")));
            this.gridView6.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.FocusedRow.GradientMode")));
            this.gridView6.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.FocusedRow.Image")));
            this.gridView6.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView6.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FooterPanel.BackColor")));
            this.gridView6.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FooterPanel.BorderColor")));
            this.gridView6.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.FooterPanel.ForeColor")));
            this.gridView6.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.FooterPanel.GradientMode")));
            this.gridView6.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.FooterPanel.Image")));
            this.gridView6.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView6.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView6.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView6.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupButton.BackColor")));
            this.gridView6.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupButton.BorderColor")));
            this.gridView6.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupButton.ForeColor")));
            this.gridView6.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.GroupButton.GradientMode")));
            this.gridView6.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.GroupButton.Image")));
            this.gridView6.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView6.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView6.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView6.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupFooter.BackColor")));
            this.gridView6.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupFooter.BorderColor")));
            this.gridView6.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupFooter.ForeColor")));
            this.gridView6.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.GroupFooter.GradientMode")));
            this.gridView6.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.GroupFooter.Image")));
            this.gridView6.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView6.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView6.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView6.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupPanel.BackColor")));
            this.gridView6.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupPanel.BackColor2")));
            this.gridView6.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView6.Appearance.GroupPanel.Font")));
            this.gridView6.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupPanel.ForeColor")));
            this.gridView6.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.GroupPanel.GradientMode")));
            this.gridView6.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.GroupPanel.Image")));
            this.gridView6.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView6.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView6.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView6.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupRow.BackColor")));
            this.gridView6.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.GroupRow.ForeColor")));
            this.gridView6.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.GroupRow.GradientMode")));
            this.gridView6.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.GroupRow.Image")));
            this.gridView6.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView6.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView6.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.HeaderPanel.BackColor")));
            this.gridView6.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.HeaderPanel.BorderColor")));
            this.gridView6.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView6.Appearance.HeaderPanel.Font")));
            this.gridView6.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.HeaderPanel.ForeColor")));
            this.gridView6.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.HeaderPanel.GradientMode")));
            this.gridView6.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.HeaderPanel.Image")));
            this.gridView6.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView6.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.HideSelectionRow.BackColor")));
            this.gridView6.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.HideSelectionRow.ForeColor")));
            this.gridView6.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.HideSelectionRow.GradientMode")));
            this.gridView6.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.HideSelectionRow.Image")));
            this.gridView6.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView6.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView6.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.HorzLine.BackColor")));
            this.gridView6.Appearance.HorzLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.HorzLine.GradientMode")));
            this.gridView6.Appearance.HorzLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.HorzLine.Image")));
            this.gridView6.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView6.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.OddRow.BackColor")));
            this.gridView6.Appearance.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.OddRow.BackColor2")));
            this.gridView6.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.OddRow.ForeColor")));
            this.gridView6.Appearance.OddRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.OddRow.GradientMode")));
            this.gridView6.Appearance.OddRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.OddRow.Image")));
            this.gridView6.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView6.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView6.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.Preview.BackColor")));
            this.gridView6.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.Preview.ForeColor")));
            this.gridView6.Appearance.Preview.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.Preview.GradientMode")));
            this.gridView6.Appearance.Preview.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.Preview.Image")));
            this.gridView6.Appearance.Preview.Options.UseBackColor = true;
            this.gridView6.Appearance.Preview.Options.UseForeColor = true;
            this.gridView6.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.Row.BackColor")));
            this.gridView6.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.Row.ForeColor")));
            this.gridView6.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.Row.GradientMode")));
            this.gridView6.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.Row.Image")));
            this.gridView6.Appearance.Row.Options.UseBackColor = true;
            this.gridView6.Appearance.Row.Options.UseForeColor = true;
            this.gridView6.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.RowSeparator.BackColor")));
            this.gridView6.Appearance.RowSeparator.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.RowSeparator.BackColor2")));
            this.gridView6.Appearance.RowSeparator.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.RowSeparator.GradientMode")));
            this.gridView6.Appearance.RowSeparator.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.RowSeparator.Image")));
            this.gridView6.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView6.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.SelectedRow.BackColor")));
            this.gridView6.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.SelectedRow.ForeColor")));
            this.gridView6.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.SelectedRow.GradientMode")));
            this.gridView6.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.SelectedRow.Image")));
            this.gridView6.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView6.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView6.Appearance.VertLine.BackColor")));
            this.gridView6.Appearance.VertLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView6.Appearance.VertLine.GradientMode")));
            this.gridView6.Appearance.VertLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView6.Appearance.VertLine.Image")));
            this.gridView6.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.gridView6, "gridView6");
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView6.OptionsView.EnableAppearanceOddRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.PaintStyleName = "WindowsXP";
            // 
            // searchLookUpEdit8
            // 
            resources.ApplyResources(this.searchLookUpEdit8, "searchLookUpEdit8");
            this.searchLookUpEdit8.Name = "searchLookUpEdit8";
            this.searchLookUpEdit8.Properties.AccessibleDescription = resources.GetString("searchLookUpEdit8.Properties.AccessibleDescription");
            this.searchLookUpEdit8.Properties.AccessibleName = resources.GetString("searchLookUpEdit8.Properties.AccessibleName");
            this.searchLookUpEdit8.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEdit8.Properties.AutoHeight")));
            this.searchLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit8.Properties.Buttons"))))});
            this.searchLookUpEdit8.Properties.NullValuePrompt = resources.GetString("searchLookUpEdit8.Properties.NullValuePrompt");
            this.searchLookUpEdit8.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpEdit8.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpEdit8.Properties.View = this.gridView7;
            this.searchLookUpEdit8.EditValueChanged += new System.EventHandler(this.searchLookUpEdit8_EditValueChanged);
            // 
            // gridView7
            // 
            this.gridView7.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButton.BackColor")));
            this.gridView7.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView7.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView7.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView7.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView7.Appearance.ColumnFilterButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.ColumnFilterButton.Image")));
            this.gridView7.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView7.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView7.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView7.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView7.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView7.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView7.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView7.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView7.Appearance.ColumnFilterButtonActive.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.ColumnFilterButtonActive.Image")));
            this.gridView7.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView7.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView7.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView7.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.Empty.BackColor")));
            this.gridView7.Appearance.Empty.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.Empty.GradientMode")));
            this.gridView7.Appearance.Empty.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.Empty.Image")));
            this.gridView7.Appearance.Empty.Options.UseBackColor = true;
            this.gridView7.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.EvenRow.BackColor")));
            this.gridView7.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.EvenRow.BackColor2")));
            this.gridView7.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.EvenRow.ForeColor")));
            this.gridView7.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.EvenRow.GradientMode")));
            this.gridView7.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.EvenRow.Image")));
            this.gridView7.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView7.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView7.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterCloseButton.BackColor")));
            this.gridView7.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterCloseButton.BackColor2")));
            this.gridView7.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterCloseButton.BorderColor")));
            this.gridView7.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterCloseButton.ForeColor")));
            this.gridView7.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.FilterCloseButton.GradientMode")));
            this.gridView7.Appearance.FilterCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.FilterCloseButton.Image")));
            this.gridView7.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView7.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView7.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView7.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterPanel.BackColor")));
            this.gridView7.Appearance.FilterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterPanel.BackColor2")));
            this.gridView7.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FilterPanel.ForeColor")));
            this.gridView7.Appearance.FilterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.FilterPanel.GradientMode")));
            this.gridView7.Appearance.FilterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.FilterPanel.Image")));
            this.gridView7.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView7.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView7.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FixedLine.BackColor")));
            this.gridView7.Appearance.FixedLine.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.FixedLine.GradientMode")));
            this.gridView7.Appearance.FixedLine.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.FixedLine.Image")));
            this.gridView7.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView7.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FocusedCell.BackColor")));
            this.gridView7.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FocusedCell.ForeColor")));
            this.gridView7.Appearance.FocusedCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.FocusedCell.GradientMode")));
            this.gridView7.Appearance.FocusedCell.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.FocusedCell.Image")));
            this.gridView7.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView7.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView7.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FocusedRow.BackColor")));
            this.gridView7.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FocusedRow.BackColor2")));
            this.gridView7.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FocusedRow.ForeColor")));
            this.gridView7.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.FocusedRow.GradientMode")));
            this.gridView7.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.FocusedRow.Image")));
            this.gridView7.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView7.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView7.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FooterPanel.BackColor")));
            this.gridView7.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FooterPanel.BorderColor")));
            this.gridView7.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.FooterPanel.ForeColor")));
            this.gridView7.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.FooterPanel.GradientMode")));
            this.gridView7.Appearance.FooterPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.FooterPanel.Image")));
            this.gridView7.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView7.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView7.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView7.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupButton.BackColor")));
            this.gridView7.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupButton.BorderColor")));
            this.gridView7.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupButton.ForeColor")));
            this.gridView7.Appearance.GroupButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.GroupButton.GradientMode")));
            this.gridView7.Appearance.GroupButton.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.GroupButton.Image")));
            this.gridView7.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView7.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView7.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView7.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupFooter.BackColor")));
            this.gridView7.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupFooter.BorderColor")));
            this.gridView7.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupFooter.ForeColor")));
            this.gridView7.Appearance.GroupFooter.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView7.Appearance.GroupFooter.GradientMode")));
            this.gridView7.Appearance.GroupFooter.Image = ((System.Drawing.Image)(resources.GetObject("gridView7.Appearance.GroupFooter.Image")));
            this.gridView7.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView7.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView7.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView7.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupPanel.BackColor")));
            this.gridView7.Appearance.GroupPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupPanel.BackColor2")));
            this.gridView7.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView7.Appearance.GroupPanel.Font")));
            this.gridView7.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView7.Appearance.GroupPanel.ForeColor")));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
