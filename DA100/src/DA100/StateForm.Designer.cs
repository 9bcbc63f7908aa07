namespace DA100
{
	using DevExpress.Utils;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;

  public class StateForm : Form
  {
    private List<byte[]> Pictures;
    private byte[] Picture1;
    private byte[] Picture2;
    private byte[] Picture3;
    private byte[] Picture4;
    private byte[] Picture5;
    private byte[] Picture6;
    private byte[] Picture7;
    private byte[] Picture8;
    private List<int> pageSelectRows;
    private List<int> pageFocusRows;
    private MainMDI mymdi;
    private DataTable EditTable;
    public DataTable SpecialEditTable;
    public DataTable CurrentEditTable;
    private List<GeneralObject.CommunicateObject> Myobjects;
    private int lastpage = -1;
    private byte[] NULLPicture;
    private DA100.UserClass.ShowPage CurrentPage;
    private DA100.UserClass.ShowPage SpecialPage;
    private TabPage SpecialTabPage;
    private IContainer components;
    private ToolStrip toolStrip1;
    private ToolStripButton 保存SToolStripButton;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripButton 帮助LToolStripButton;
    private StatusStrip statusStrip1;
    private TabPage P0;
    public TabControl tabPara;
    private GridControl Monitor;
    public GridView MonitorView;
    private GridColumn ParameterName;
    private GridColumn ParameterValue;
    private GridColumn ParameterUnit;
    private GridColumn ParameterDescription;
    private System.Windows.Forms.Timer timer1;
    private GridColumn gridColumn1;
    private RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private ToolStripButton toolStripButton1;
    private ToolStripSeparator toolStripSeparator1;
    private GridColumn FuntionCode;
    private ToolStripStatusLabel toolStripStatusLabel1;
    private ToolStripButton toolStripButton4;
    public ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem addToToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem addGroupBeforToolStripMenuItem;
    private ToolStripMenuItem 删除组别ToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem 删除参数ToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem 上移ToolStripMenuItem;
    private ToolStripMenuItem 下移ToolStripMenuItem;
    private ToolTipController toolTipController1;

    public StateForm()
    {
      this.InitializeComponent();
      this.InitialTable();
      this.mymdi = (MainMDI) System.Windows.Forms.Application.OpenForms["MainMDI"];
      this.Picture1 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate1);
      this.Picture2 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate2);
      this.Picture3 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate3);
      this.Picture4 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate4);
      this.Picture5 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate5);
      this.Picture6 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate6);
      this.Picture7 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate7);
      this.Picture8 = StateForm.BitmapToBytes(DA100.Properties.Resources.Rotate8);
      this.Pictures = new List<byte[]>();
      this.Pictures.Add(this.Picture1);
      this.Pictures.Add(this.Picture2);
      this.Pictures.Add(this.Picture3);
      this.Pictures.Add(this.Picture4);
      this.Pictures.Add(this.Picture5);
      this.Pictures.Add(this.Picture6);
      this.Pictures.Add(this.Picture7);
      this.Pictures.Add(this.Picture8);
      this.NULLPicture = StateForm.BitmapToBytes(DA100.Properties.Resources.transpant);
    }

    public void Intial(int index)
    {
      this.pageSelectRows = new List<int>();
      this.pageFocusRows = new List<int>();
      for (int index1 = 0; index1 < index; ++index1)
      {
        this.pageFocusRows.Add(-1);
        this.pageSelectRows.Add(-1);
      }
    }

    public string xmlPath => AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "MonitorRecord.xml";

    private void StateForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.mymdi = (MainMDI) System.Windows.Forms.Application.OpenForms["MainMDI"];
      this.mymdi.StateMenu.Checked = false;
      e.Cancel = true;
      this.Hide();
    }

    public void ChangeLanguage(bool chinese)
    {
      foreach (System.Windows.Forms.Control tabPage in this.tabPara.TabPages)
      {
        if (tabPage.Name == "常用参数")
        {
          tabPage.Text = this.mymdi.LanguageTranslater("常用参数|Common parameter", chinese);
          break;
        }
      }
      if (this.Visible)
      {
        int selectedIndex = this.tabPara.SelectedIndex;
        --this.tabPara.SelectedIndex;
        if (this.tabPara.SelectedIndex == -1)
          this.tabPara.SelectedIndex = 1;
        this.tabPara.SelectedIndex = selectedIndex;
      }
      else
      {
        int selectedIndex = this.tabPara.SelectedIndex;
        --this.tabPara.SelectedIndex;
        if (this.tabPara.SelectedIndex == -1)
          this.tabPara.SelectedIndex = 1;
        this.tabPara.SelectedIndex = selectedIndex;
        this.ChangePageFunc();
      }
    }

    public void ReIntialElement()
    {
      this.SpecialTabPage = null;
      this.CurrentPage = null;
      this.tabPara.SelectedIndex = 0;
    }

    public static byte[] BitmapToBytes(Bitmap Bitmap)
    {
      MemoryStream memoryStream = null;
      try
      {
        memoryStream = new MemoryStream();
        Bitmap.Save(memoryStream, Bitmap.RawFormat);
        byte[] buffer = new byte[memoryStream.Length];
        return memoryStream.ToArray();
      }
      catch (ArgumentNullException ex)
      {
        throw ex;
      }
      finally
      {
        memoryStream.Close();
      }
    }

    public int GetWidth() => 60 + this.FuntionCode.Width + this.ParameterName.Width + this.ParameterValue.Width + this.ParameterUnit.Width + this.gridColumn1.Width;

    private void StateForm_Load(object sender, EventArgs e)
    {
      this.mymdi = (MainMDI) System.Windows.Forms.Application.OpenForms["MainMDI"];
      for (int index = 0; index < this.mymdi.windowsMenu.DropDownItems.Count; ++index)
      {
        if (this.mymdi.windowsMenu.DropDownItems[index] is ToolStripMenuItem dropDownItem)
          this.mymdi.windowsMenu.DropDownItems[index].Name = this.mymdi.FormName[index];
      }
      this.mymdi.StatusLabel.Text = this.Text;
      this.timer1.Enabled = true;
      this.tabPara.SelectedIndex = 0;
    }

    public void SelectParament(string pageName, string FuncCode)
    {
      foreach (System.Windows.Forms.Control tabPage in this.tabPara.TabPages)
      {
        if (pageName == tabPage.Text)
        {
          this.tabPara.SelectedTab = (TabPage) tabPage;
          this.SelectFunc(FuncCode);
          break;
        }
      }
    }

    private void SelectFunc(string code)
    {
      if (code == "")
        return;
      for (int rowHandle = 0; rowHandle < this.MonitorView.RowCount; ++rowHandle)
      {
        if (code == this.MonitorView.GetRowCellValue(rowHandle, this.FuntionCode).ToString())
        {
          this.MonitorView.OptionsSelection.MultiSelect = false;
          this.MonitorView.OptionsSelection.MultiSelect = true;
          this.MonitorView.SelectRow(rowHandle);
          this.MonitorView.FocusedRowHandle = rowHandle;
          break;
        }
      }
    }

    public void ChangeTabVisibility()
    {
      if (this.SpecialPage != null)
        this.mymdi.doc.MyMonitorPages.Remove(this.SpecialPage);
      this.SpecialPage = null;
      this.InitialPage(this.mymdi.doc.MyMonitorPages);
    }

    private void InitialTable()
    {
      this.EditTable = new DataTable();
      this.EditTable.Columns.Add("Refresh", typeof (byte[]));
      this.EditTable.Columns.Add("FuncCode");
      this.EditTable.Columns.Add("Name");
      this.EditTable.Columns.Add("Value");
      this.EditTable.Columns.Add("Unit");
      this.EditTable.Columns.Add("Description");
      this.Monitor.DataSource = this.EditTable;
    }

    public void ReInitialSpecialTable()
    {
      this.SpecialEditTable = new DataTable();
      this.SpecialEditTable.Columns.Add("Refresh", typeof (byte[]));
      this.SpecialEditTable.Columns.Add("FuncCode");
      this.SpecialEditTable.Columns.Add("Name");
      this.SpecialEditTable.Columns.Add("Value");
      this.SpecialEditTable.Columns.Add("Unit");
      this.SpecialEditTable.Columns.Add("Description");
      if (this.SpecialPage == null)
        return;
      foreach (GeneralObject.CommunicateObject myCommucateobject in this.SpecialPage.MyCommucateobjects)
      {
        if (myCommucateobject.bSpecialUse)
          this.SpecialEditTable.Rows.Add(this.Picture1, myCommucateobject.Name, "", 0, "", "");
        else
          this.SpecialEditTable.Rows.Add(this.Picture1, ((myCommucateobject.bTabUse ? "    " : "") + myCommucateobject.sFuncCode), myCommucateobject.Name, 0, myCommucateobject.Unit, myCommucateobject.Description);
      }
      this.Monitor.DataSource = this.SpecialEditTable;
    }

    public void FillTable(List<GeneralObject.CommunicateObject> objects, int index)
    {
      this.Myobjects = objects;
      this.EditTable.Rows.Clear();
      foreach (GeneralObject.CommunicateObject _object in objects)
      {
        if (_object.ReadWrite == GeneralObject.CommunicateObject.eReadWrite.RO && this.mymdi.doc.DecideVisible(_object))
          this.EditTable.Rows.Add(this.Picture1, _object.sFuncCode, _object.Name, 0, _object.Unit, _object.Description);
      }
    }

    public void ChangePage(int index)
    {
      this.mymdi = (MainMDI) System.Windows.Forms.Application.OpenForms["MainMDI"];
      this.tabPara.SuspendLayout();
      if (index < 0)
        return;
      this.SpecialPage = this.mymdi.doc.MyMonitorPages.Find(x => x.PageName == this.mymdi.LanguageTranslater("常用参数"));
      TabPage tabPage = this.tabPara.TabPages[index];
      if (tabPage.Tag != null)
      {
        this.ReInitialSpecialTable();
        this.addToToolStripMenuItem.Visible = false;
        this.删除参数ToolStripMenuItem.Visible = true;
        this.删除组别ToolStripMenuItem.Visible = true;
      }
      else
      {
        this.addToToolStripMenuItem.Visible = true;
        this.删除参数ToolStripMenuItem.Visible = false;
        this.删除组别ToolStripMenuItem.Visible = false;
        this.CurrentEditTable = new DataTable();
        this.CurrentEditTable.Columns.Add("Refresh", typeof (byte[]));
        this.CurrentEditTable.Columns.Add("FuncCode");
        this.CurrentEditTable.Columns.Add("Name");
        this.CurrentEditTable.Columns.Add("Value");
        this.CurrentEditTable.Columns.Add("Unit");
        this.CurrentEditTable.Columns.Add("Description");
        foreach (DataRow row in this.EditTable.Rows)
        {
          string str = this.tabPara.TabPages[index].Text + ".";
          if (row["FuncCode"].ToString().Contains(str))
          {
            GeneralObject.CommunicateObject communicateObject = this.Myobjects.Find(x => x.sFuncCode == row["FuncCode"].ToString());
            if (communicateObject != null)
            {
              row["Unit"] = communicateObject.Unit;
              row["Description"] = communicateObject.Description;
              row["Name"] = communicateObject.Name;
              this.CurrentEditTable.Rows.Add(row.ItemArray);
            }
          }
        }
        this.Monitor.DataSource = this.CurrentEditTable;
      }
      this.tabPara.TabPages[index].Controls.Add(this.Monitor);
      this.CurrentPage = this.mymdi.doc.MyMonitorPages[this.tabPara.SelectedIndex];
      this.tabPara.ResumeLayout();
    }

    public void InitialPage(List<DA100.UserClass.ShowPage> pages)
    {
      this.tabPara.SuspendLayout();
      this.tabPara.TabPages.Clear();
      int num = 0;
      foreach (DA100.UserClass.ShowPage page in pages)
      {
        ++num;
        TabPage tabPage = new TabPage();
        tabPage.Text = page.PageName;
        this.tabPara.TabPages.Add(tabPage);
      }
      this.tabPara.TabPages[0].Controls.Add(this.Monitor);
      this.Monitor.Dock = DockStyle.Fill;
      this.tabPara.SelectedIndex = 0;
      this.tabPara.ResumeLayout();
    }

    private void MonitorView_RowClick(object sender, RowClickEventArgs e)
    {
      int rowHandle = e.RowHandle;
      if (rowHandle < 0)
        this.addToToolStripMenuItem.Visible = false;
      if (e.RowHandle < 0 || e.RowHandle >= this.CurrentPage.MyCommucateobjects.Count || this.MonitorView.RowCount <= 0 || this.MonitorView.FocusedColumn.FieldName == "Value")
        return;
      string str = this.mymdi.doc.bChinese ? this.CurrentPage.MyCommucateobjects[e.RowHandle].StorMode.ToString() : (this.CurrentPage.MyCommucateobjects[e.RowHandle].StorMode == GeneralObject.CommunicateObject.eStorMode.EEP ? "Save" : "Unsave");
      DataRow dataRow = this.MonitorView.GetDataRow(e.RowHandle);
      string text = dataRow["FuncCode"].ToString() + " - [" + dataRow["Name"].ToString() + "](" + str + "," + this.CurrentPage.MyCommucateobjects[e.RowHandle].ReadWrite.ToString() + "," + this.CurrentPage.MyCommucateobjects[e.RowHandle].EffWay.ToString() + ")";
      ToolTipControllerShowEventArgs e1 = new ToolTipControllerShowEventArgs();
      e1.AllowHtmlText = DefaultBoolean.False;
      e1.Title = text;
      e1.ToolTip = this.CurrentPage.MyCommucateobjects[e.RowHandle].Description;
      e1.ShowBeak = false;
      e1.Rounded = true;
      e1.RoundRadius = 7;
      e1.ToolTipType = ToolTipType.SuperTip;
      e1.IconType = ToolTipIconType.Hand;
      e1.IconSize = ToolTipIconSize.Small;
      e1.AutoHide = false;
      this.toolTipController1.ShowHint(e1);
    }

    private void Monitor_MouseClick(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right)
        return;
      this.contextMenuStrip2.Show(Control.MousePosition);
    }

    private void addToToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.mymdi = (MainMDI) System.Windows.Forms.Application.OpenForms["MainMDI"];
      DA100.UserClass.ShowPage page = this.mymdi.doc.MyMonitorPages.Find(x => x.PageName == this.mymdi.LanguageTranslater("常用参数"));
      if (page == null)
      {
        TabPage tabPage = new TabPage();
        tabPage.Text = this.mymdi.LanguageTranslater("常用参数|Common parameter");
        tabPage.Tag = true;
        tabPage.Name = "常用参数";
        this.tabPara.TabPages.Add(tabPage);
        this.SpecialTabPage = tabPage;
        page = new DA100.UserClass.ShowPage();
        page.bUserDefine = true;
        page.PageName = "常用参数";
        this.mymdi.doc.MyMonitorPages.Add(page);
      }
      else if (this.SpecialTabPage != null && !this.tabPara.TabPages.Contains(this.SpecialTabPage))
        this.tabPara.TabPages.Add(this.SpecialTabPage);
      int selectedIndex = this.tabPara.SelectedIndex;
      if (selectedIndex < 0)
        return;
      foreach (int selectedRow in this.MonitorView.GetSelectedRows())
      {
        if (selectedRow >= this.mymdi.doc.MyMonitorPages[selectedIndex].MyCommucateobjects.Count)
          break;
        string code = this.MonitorView.GetRowCellValue(selectedRow, this.FuntionCode).ToString();
        GeneralObject.CommunicateObject communicateObject = this.CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == code);
        if (!page.MyCommucateobjects.Contains(communicateObject))
          page.MyCommucateobjects.Add(communicateObject);
        this.SpecialPage = page;
      }
    }

    private void MonitorView_DoubleClick(object sender, EventArgs e)
    {
      Point position = this.Monitor.PointToClient(Control.MousePosition);
      GridHitInfo gridHitInfo = this.MonitorView.CalcHitInfo(position);
      int rowHandle = gridHitInfo.RowHandle;
      if (rowHandle < 0)
        return;
      this.MonitorView.FocusedRowHandle = rowHandle;
      this.mymdi = (MainMDI) System.Windows.Forms.Application.OpenForms["MainMDI"];
      int selectedIndex = this.tabPara.SelectedIndex;
      string code = this.MonitorView.GetRowCellValue(rowHandle, this.FuntionCode).ToString();
      GeneralObject.CommunicateObject current = this.CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == code.Trim());
      if (current == null || current.bSpecialUse || current.EffWay != GeneralObject.CommunicateObject.eEffWay.IMM)
        return;
      new DetailForm(current, false).Show();
    }

    private void ChangePageFunc()
    {
      this.ChangePage(this.tabPara.SelectedIndex);
      this.Monitor.Focus();
      this.MonitorView.BestFitColumns();
      int num = this.Monitor.Width - 32 - (this.ParameterName.Width + this.ParameterValue.Width + this.ParameterUnit.Width + this.gridColumn1.Width);
      if (num > 0)
        this.ParameterDescription.Width = num;
      else
        this.ParameterDescription.BestFit();
      if (this.tabPara.SelectedTab == null)
        return;
      if (this.tabPara.SelectedTab.Tag != null)
      {
        this.addGroupBeforToolStripMenuItem.Visible = true;
        this.上移ToolStripMenuItem.Visible = true;
        this.下移ToolStripMenuItem.Visible = true;
      }
      else
      {
        this.上移ToolStripMenuItem.Visible = false;
        this.下移ToolStripMenuItem.Visible = false;
        this.addGroupBeforToolStripMenuItem.Visible = false;
      }
    }

    private void tabPara_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.lastpage != -1)
      {
        if (this.lastpage >= this.pageSelectRows.Count)
          this.lastpage = 0;
        this.pageSelectRows[this.lastpage] = this.MonitorView.TopRowIndex;
        this.pageFocusRows[this.lastpage] = this.MonitorView.FocusedRowHandle;
      }
      this.ChangePageFunc();
      this.ChangeAskElement();
      if (this.mymdi == null || this.tabPara.SelectedIndex < 0 || this.tabPara.SelectedIndex >= this.mymdi.doc.MyMonitorPages.Count)
        return;
      this.autoWidth();
      this.lastpage = this.tabPara.SelectedIndex;
      if (this.lastpage == -1)
        return;
      if (this.pageSelectRows[this.lastpage] == -1)
        this.pageSelectRows[this.lastpage] = 0;
      if (this.MonitorView.RowCount != 0 && this.pageFocusRows[this.lastpage] == -1)
        this.pageFocusRows[this.lastpage] = 0;
      this.MonitorView.OptionsSelection.MultiSelect = false;
      this.MonitorView.OptionsSelection.MultiSelect = true;
      this.MonitorView.TopRowIndex = this.pageSelectRows[this.lastpage];
      this.MonitorView.FocusedRowHandle = this.pageFocusRows[this.lastpage];
      this.MonitorView.SelectRow(this.pageFocusRows[this.lastpage]);
    }

    private void addGroupBeforToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.MonitorView.IsFindPanelVisible)
      {
        System.Windows.Forms.MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
      }
      else
      {
        GeneralObject.RefClassValue groupName = new GeneralObject.RefClassValue();
        AddPageForm addPageForm = new AddPageForm(groupName);
        addPageForm.ShowDialog();
        if (!addPageForm.valid)
          return;
        GeneralObject.CommunicateObject communicateObject = new GeneralObject.CommunicateObject();
        communicateObject.bSpecialUse = true;
        communicateObject.sChineseName = groupName.Name;
        int[] selectedRows = this.MonitorView.GetSelectedRows();
        if (this.SpecialPage == null || selectedRows.Length == 0)
          return;
        for (int index = 0; index < selectedRows.GetLength(0); ++index)
        {
          if (this.SpecialPage.MyCommucateobjects.Count > selectedRows[index])
            this.SpecialPage.MyCommucateobjects[selectedRows[index]].bTabUse = true;
        }
        int rowHandle = selectedRows[0];
        if (this.SpecialPage == null || rowHandle < 0)
          return;
        this.SpecialPage.MyCommucateobjects.Insert(rowHandle, communicateObject);
        this.ReInitialSpecialTable();
        this.MonitorView.OptionsSelection.MultiSelect = false;
        this.MonitorView.OptionsSelection.MultiSelect = true;
        this.MonitorView.FocusedRowHandle = rowHandle;
        this.MonitorView.SelectRow(rowHandle);
      }
    }

    public void UpdateTableShow(DA100.UserClass.ShowPage page, DataTable dt)
    {
      for (int index = 0; index < page.MyCommucateobjects.Count; ++index)
      {
        GeneralObject.CommunicateObject myCommucateobject = page.MyCommucateobjects[index];
        if (!myCommucateobject.bSpecialUse)
        {
          if (myCommucateobject.iUpdateIndex != myCommucateobject.iUpdateShowIndex)
          {
            myCommucateobject.iTimes = 0;
            myCommucateobject.bUpdate = true;
          }
          else if (myCommucateobject.iTimes < 4)
            myCommucateobject.bUpdate = true;
          else
            myCommucateobject.bUpdate = false;
          if (myCommucateobject.bUpdate && !this.mymdi.doc.bCommunateError)
          {
            ++myCommucateobject.iRealShowIndex;
            if (myCommucateobject.iRealShowIndex == 8)
              myCommucateobject.iRealShowIndex = 0;
            myCommucateobject.iUpdateShowIndex = myCommucateobject.iUpdateIndex;
          }
          dt.Rows[index]["Refresh"] = this.Pictures[myCommucateobject.iRealShowIndex];
          ++myCommucateobject.iTimes;
          dt.Rows[index]["Value"] = new DA100.UserClass.DisplayHelper(myCommucateobject).ToStr();
        }
        else
          dt.Rows[index]["Refresh"] = this.NULLPicture;
      }
    }

    private void ChangeAskElement()
    {
      int y = this.Monitor.Height - 5;
      GridHitInfo gridHitInfo = this.MonitorView.CalcHitInfo(new System.Drawing.Point(1, y));
      int topRowIndex = this.MonitorView.TopRowIndex;
      int num = gridHitInfo.RowHandle;
      if (num < 0)
        num = this.MonitorView.RowCount - 1;
      List<GeneralObject.CommunicateObject> communicateObjectList = new List<GeneralObject.CommunicateObject>();
      if (this.Visible && this.WindowState != FormWindowState.Minimized)
      {
        for (int index = 0; index < this.MonitorView.RowCount; ++index)
        {
          if (index >= topRowIndex && index <= num)
          {
            if (index < this.CurrentPage.MyCommucateobjects.Count && !this.CurrentPage.MyCommucateobjects[index].bSpecialUse)
            {
              this.CurrentPage.MyCommucateobjects[index].bShow = true;
              if (!communicateObjectList.Contains(this.CurrentPage.MyCommucateobjects[index]))
                communicateObjectList.Add(this.CurrentPage.MyCommucateobjects[index]);
            }
          }
          else
            this.CurrentPage.MyCommucateobjects[index].bShow = false;
        }
        this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage = communicateObjectList;
      }
      else
        this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage.Clear();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      if (this.CurrentPage == null || this.mymdi.doc.COMManager == null)
      {
        if (this.mymdi.doc.COMManager != null)
          this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage.Clear();
      }
      else
      {
        if (!this.Monitor.Visible)
        {
          this.mymdi.doc.COMManager.MyCommucateObjsCurrentMonitorPage.Clear();
        }
        else
        {
          if (this.CurrentPage.bUserDefine)
            this.UpdateTableShow(this.CurrentPage, this.SpecialEditTable);
          else
            this.UpdateTableShow(this.CurrentPage, this.CurrentEditTable);
          this.ChangeAskElement();
        }
      }
    }

    private void ReadFromXml()
    {
      DA100.UserClass.XmlHelper xmlHelper = new DA100.UserClass.XmlHelper(this.xmlPath, this.Myobjects);
      DA100.UserClass.ShowPage specialPage = this.mymdi.doc.MyMonitorPages.Find(x => x.PageName == this.mymdi.LanguageTranslater("常用参数"));
      if (specialPage == null)
      {
        TabPage tabPage = new TabPage();
        tabPage.Text = this.mymdi.LanguageTranslater("常用参数|Common parameter");
        tabPage.Tag = true;
        tabPage.Name = "常用参数";
        this.tabPara.TabPages.Add(tabPage);
        this.SpecialTabPage = tabPage;
        specialPage = new DA100.UserClass.ShowPage();
        specialPage.bUserDefine = true;
        specialPage.PageName = "常用参数";
        this.mymdi.doc.MyMonitorPages.Add(specialPage);
      }
      xmlHelper.ReadXml(ref specialPage);
      this.SpecialPage = specialPage;
      this.CurrentPage = specialPage;
      this.tabPara.SelectedIndex = this.tabPara.TabPages.Count - 1;
    }

    private void WriteToXml()
    {
      DA100.UserClass.XmlHelper xmlHelper = new DA100.UserClass.XmlHelper(this.xmlPath, this.Myobjects);
      if (this.SpecialPage == null)
        System.Windows.Forms.MessageBox.Show(this.mymdi.LanguageTranslater("常用参数列表为空|Common parameter list is null"));
      else
        xmlHelper.WriteXml(this.SpecialPage);
    }

    private void 保存SToolStripButton_Click(object sender, EventArgs e) => this.WriteToXml();

    public void ReadCommonList()
    {
      if (!File.Exists(this.xmlPath))
      {
        this.mymdi.parameterHistoryForm.AddInfo(this.mymdi.LanguageTranslater("常用监控xml文件不存在|Config file doesn't exist"), "warning", "");
      }
      else
      {
        this.ReadFromXml();
        this.ReInitialSpecialTable();
      }
    }

    private void 打开OToolStripButton_Click(object sender, EventArgs e) => this.ReadCommonList();

    private void ResfeshCurrentSignal()
    {
      int topRowIndex = this.MonitorView.TopRowIndex;
      int dataRowCount = this.MonitorView.DataRowCount;
    }

    private void 剪切UToolStripButton_Click(object sender, EventArgs e) => this.ResfeshCurrentSignal();

    private void autoWidth()
    {
      int num1 = 0;
      this.MonitorView.BestFitColumns();
      this.ParameterValue.Width = 60;
      foreach (GridColumn column in this.MonitorView.Columns)
      {
        if (column.FieldName != "Description")
          num1 += column.Width;
      }
      int num2 = this.Monitor.Width - 36 - num1;
      if (num2 > 0)
        this.ParameterDescription.Width = num2;
      else
        this.ParameterDescription.BestFit();
    }

    private void StateForm_Resize(object sender, EventArgs e) => this.autoWidth();

    private void StateForm_Shown(object sender, EventArgs e) => this.autoWidth();

    private void addGroupAfterToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.SpecialTabPage = this.tabPara.TabPages[this.tabPara.TabPages.Count - 1];
      this.tabPara.TabPages.Remove(this.SpecialTabPage);
    }

    private void 打开常用参数页ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.SpecialTabPage != null)
      {
        if (this.SpecialTabPage == null || this.tabPara.TabPages.Contains(this.SpecialTabPage))
          return;
        this.tabPara.TabPages.Add(this.SpecialTabPage);
      }
      else
        System.Windows.Forms.MessageBox.Show(this.mymdi.LanguageTranslater("常用参数列表无参数，请先添加参数！|Common parameter list is null,please add parameters!"));
    }

    private void 删除参数ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      int num = 0;
      foreach (int selectedRow in this.MonitorView.GetSelectedRows())
      {
        if (selectedRow < 0)
          return;
        try
        {
          for (int index = selectedRow - num + 1; index < this.CurrentPage.MyCommucateobjects.Count; ++index)
          {
            GeneralObject.CommunicateObject myCommucateobject = this.CurrentPage.MyCommucateobjects[index];
            if (myCommucateobject.bSpecialUse || !myCommucateobject.bTabUse)
              break;
            myCommucateobject.bTabUse = false;
          }
          this.SpecialEditTable.Rows.RemoveAt(selectedRow - num);
          this.CurrentPage.MyCommucateobjects.RemoveAt(selectedRow - num);
        }
        catch (Exception ex)
        {
          System.Windows.Forms.MessageBox.Show(ex.ToString());
          return;
        }
        ++num;
      }
      this.ReInitialSpecialTable();
    }

    private void 删除组别ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.MonitorView.IsFindPanelVisible)
      {
        System.Windows.Forms.MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
      }
      else
      {
        foreach (int selectedRow in this.MonitorView.GetSelectedRows())
        {
          if (selectedRow < 0 || this.CurrentPage == null)
            return;
          GeneralObject.CommunicateObject myCommucateobject = this.CurrentPage.MyCommucateobjects[selectedRow];
          if (myCommucateobject != null)
            myCommucateobject.bTabUse = false;
        }
        this.ReInitialSpecialTable();
      }
    }

    private void MonitorView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      int rowHandle = this.MonitorView.FocusedRowHandle;
      if (rowHandle < 0 || this.CurrentPage == null || rowHandle >= this.CurrentPage.MyCommucateobjects.Count)
        return;
      GeneralObject.CommunicateObject myCommucateobject = this.CurrentPage.MyCommucateobjects[rowHandle];
      if (myCommucateobject == null)
        return;
      this.删除组别ToolStripMenuItem.Visible = myCommucateobject.bTabUse;
      if (this.tabPara.SelectedTab == null)
        return;
      this.toolStripStatusLabel1.Text = this.tabPara.SelectedTab.Text + ":" + myCommucateobject.Name;
    }

    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.Filter = "excel文件(*.xls)|*.xls";
      if (saveFileDialog.ShowDialog() != DialogResult.OK)
        return;
      try
      {
        this.MonitorView.ExportToXls(saveFileDialog.FileName);
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }
    }

    private void toolStripButton2_Click(object sender, EventArgs e) => this.mymdi.editorparaform.SaveToEeprom();

    private void toolStripButton3_Click(object sender, EventArgs e) => this.mymdi.RestartEx();

    private void toolStripButton4_Click(object sender, EventArgs e)
    {
      PageSettings pageSettings = new PageSettings();
      DevExpress.XtraPrinting.DynamicPrintHelper dynamicPrintHelper = new DevExpress.XtraPrinting.DynamicPrintHelper();
      if (!dynamicPrintHelper.IsPrintingAvailable)
        return;
      dynamicPrintHelper.PageSettings = pageSettings;
      dynamicPrintHelper.PageSettings.Landscape = true;
      dynamicPrintHelper.ShowPreview(this.Monitor, true);
    }

    private void 帮助LToolStripButton_Click(object sender, EventArgs e) => Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + this.mymdi.sCHMName, HelpNavigator.Topic, this.mymdi.doc.bChinese ? "状态监控.htm" : "statusmonitor.htm");

    private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.tabPara.SelectedTab.Tag == null)
        return;
      if (this.MonitorView.IsFindPanelVisible)
      {
        System.Windows.Forms.MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
      }
      else
      {
        int rowHandle = this.MonitorView.FocusedRowHandle;
        if (rowHandle < 0 || this.CurrentPage.MyCommucateobjects.Count == 0)
          return;
        string code = this.MonitorView.GetRowCellValue(rowHandle, this.FuntionCode).ToString();
        GeneralObject.CommunicateObject current = this.CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == code.Trim());
        if (current == null || current.bSpecialUse || this.CurrentPage.MyCommucateobjects[0] == current)
          return;
        GeneralObject.CommunicateObject myCommucateobject = this.CurrentPage.MyCommucateobjects[rowHandle - 1];
        if (myCommucateobject.bSpecialUse || myCommucateobject.bTabUse != current.bTabUse)
          return;
        this.MonitorView.OptionsSelection.MultiSelect = false;
        this.CurrentPage.MyCommucateobjects.Remove(current);
        this.CurrentPage.MyCommucateobjects.Insert(rowHandle - 1, current);
        this.ReInitialSpecialTable();
        this.MonitorView.OptionsSelection.MultiSelect = true;
        this.MonitorView.FocusedRowHandle = rowHandle - 1;
        this.MonitorView.SelectRow(rowHandle - 1);
      }
    }

    private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.tabPara.SelectedTab.Tag == null)
        return;
      if (this.MonitorView.IsFindPanelVisible)
      {
        System.Windows.Forms.MessageBox.Show(this.mymdi.LanguageTranslater("查找功能下该功能不能使用|Finding can't be used under this function"));
      }
      else
      {
        int rowHandle = this.MonitorView.FocusedRowHandle;
        if (rowHandle < 0 || this.CurrentPage.MyCommucateobjects.Count == 0)
          return;
        string code = this.MonitorView.GetRowCellValue(rowHandle, this.FuntionCode).ToString();
        GeneralObject.CommunicateObject current = this.CurrentPage.MyCommucateobjects.Find(x => x.sFuncCode == code.Trim());
        if (current == null || current.bSpecialUse || this.CurrentPage.MyCommucateobjects[this.CurrentPage.MyCommucateobjects.Count - 1] == current)
          return;
        GeneralObject.CommunicateObject myCommucateobject = this.CurrentPage.MyCommucateobjects[rowHandle + 1];
        if (myCommucateobject.bSpecialUse || myCommucateobject.bTabUse != current.bTabUse)
          return;
        this.MonitorView.OptionsSelection.MultiSelect = false;
        this.CurrentPage.MyCommucateobjects.Remove(current);
        this.CurrentPage.MyCommucateobjects.Insert(rowHandle + 1, current);
        this.ReInitialSpecialTable();
        this.MonitorView.OptionsSelection.MultiSelect = true;
        this.MonitorView.FocusedRowHandle = rowHandle + 1;
        this.MonitorView.SelectRow(rowHandle + 1);
      }
    }

    private void StateForm_Scroll(object sender, ScrollEventArgs e) => this.toolTipController1.HideHint();

    private void MonitorView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      int rowHandle = e.RowHandle;
      if (this.CurrentPage == null || rowHandle < 0 || rowHandle >= this.CurrentPage.MyCommucateobjects.Count)
        return;
      GeneralObject.CommunicateObject myCommucateobject = this.CurrentPage.MyCommucateobjects[rowHandle];
      e.Appearance.ForeColor = Color.White;
      if (e.RowHandle == this.MonitorView.FocusedRowHandle || this.MonitorView.GetSelectedRows().ToList<int>().Contains(e.RowHandle))
      {
        if (e.Column.FieldName == "Value")
        {
          if (e.Column == this.MonitorView.FocusedColumn)
          {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.BackColor = this.MonitorView.Appearance.FocusedCell.BackColor;
            e.Appearance.BackColor2 = this.MonitorView.Appearance.FocusedCell.BackColor2;
          }
          else
          {
            e.Appearance.BackColor = this.MonitorView.Appearance.FocusedRow.BackColor;
            e.Appearance.BackColor2 = this.MonitorView.Appearance.FocusedRow.BackColor2;
          }
        }
        else
        {
          e.Appearance.BackColor = this.MonitorView.Appearance.FocusedRow.BackColor;
          e.Appearance.BackColor2 = this.MonitorView.Appearance.FocusedRow.BackColor2;
        }
      }
      else
      {
        e.Appearance.ForeColor = Color.Black;
        if (e.Column.FieldName != "Value")
        {
          e.Appearance.BackColor = rowHandle % 2 == 1 ? this.MonitorView.Appearance.EvenRow.BackColor : this.MonitorView.Appearance.OddRow.BackColor;
          e.Appearance.BackColor2 = rowHandle % 2 == 1 ? this.MonitorView.Appearance.EvenRow.BackColor2 : this.MonitorView.Appearance.OddRow.BackColor2;
        }
        else
        {
          e.Appearance.BackColor = Color.Gainsboro;
          e.Appearance.BackColor2 = Color.Gainsboro;
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (StateForm));
      GridLevelNode gridLevelNode = new GridLevelNode();
      this.toolStrip1 = new ToolStrip();
      this.保存SToolStripButton = new ToolStripButton();
      this.toolStripSeparator = new ToolStripSeparator();
      this.toolStripButton1 = new ToolStripButton();
      this.toolStripButton4 = new ToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.帮助LToolStripButton = new ToolStripButton();
      this.statusStrip1 = new StatusStrip();
      this.toolStripStatusLabel1 = new ToolStripStatusLabel();
      this.tabPara = new TabControl();
      this.P0 = new TabPage();
      this.Monitor = new GridControl();
      this.contextMenuStrip2 = new ContextMenuStrip(this.components);
      this.addToToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.addGroupBeforToolStripMenuItem = new ToolStripMenuItem();
      this.删除组别ToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.删除参数ToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripSeparator5 = new ToolStripSeparator();
      this.上移ToolStripMenuItem = new ToolStripMenuItem();
      this.下移ToolStripMenuItem = new ToolStripMenuItem();
      this.MonitorView = new GridView();
      this.ParameterName = new GridColumn();
      this.ParameterValue = new GridColumn();
      this.ParameterUnit = new GridColumn();
      this.ParameterDescription = new GridColumn();
      this.gridColumn1 = new GridColumn();
      this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
      this.FuntionCode = new GridColumn();
      this.toolTipController1 = new ToolTipController(this.components);
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.toolStrip1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.tabPara.SuspendLayout();
      this.P0.SuspendLayout();
      ((ISupportInitialize) this.Monitor).BeginInit();
      this.contextMenuStrip2.SuspendLayout();
      ((ISupportInitialize) this.MonitorView).BeginInit();
      ((ISupportInitialize) this.repositoryItemPictureEdit1).BeginInit();
      this.SuspendLayout();
      componentResourceManager.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolTipController1.SetAllowHtmlText(this.toolStrip1, (DefaultBoolean) componentResourceManager.GetObject("toolStrip1.AllowHtmlText"));
      this.toolStrip1.Items.AddRange(new ToolStripItem[6]
      {
        this.保存SToolStripButton,
        this.toolStripSeparator,
        this.toolStripButton1,
        this.toolStripButton4,
        this.toolStripSeparator1,
        this.帮助LToolStripButton
      });
      this.toolStrip1.Name = "toolStrip1";
      this.toolTipController1.SetTitle(this.toolStrip1, componentResourceManager.GetString("toolStrip1.Title"));
      this.toolTipController1.SetToolTip(this.toolStrip1, componentResourceManager.GetString("toolStrip1.ToolTip"));
      this.toolTipController1.SetToolTipIconType(this.toolStrip1, (ToolTipIconType) componentResourceManager.GetObject("toolStrip1.ToolTipIconType"));
      componentResourceManager.ApplyResources(this.保存SToolStripButton, "保存SToolStripButton");
      this.保存SToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.保存SToolStripButton.Name = "保存SToolStripButton";
      this.保存SToolStripButton.Click += new EventHandler(this.保存SToolStripButton_Click);
      componentResourceManager.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
      this.toolStripSeparator.Name = "toolStripSeparator";
      componentResourceManager.ApplyResources(this.toolStripButton1, "toolStripButton1");
      this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
      componentResourceManager.ApplyResources(this.toolStripButton4, "toolStripButton4");
      this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripButton4.Name = "toolStripButton4";
      this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
      componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      componentResourceManager.ApplyResources(this.帮助LToolStripButton, "帮助LToolStripButton");
      this.帮助LToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.帮助LToolStripButton.Name = "帮助LToolStripButton";
      this.帮助LToolStripButton.Click += new EventHandler(this.帮助LToolStripButton_Click);
      componentResourceManager.ApplyResources(this.statusStrip1, "statusStrip1");
      this.toolTipController1.SetAllowHtmlText(this.statusStrip1, (DefaultBoolean) componentResourceManager.GetObject("statusStrip1.AllowHtmlText"));
      this.statusStrip1.Items.AddRange(new ToolStripItem[1]
      {
        this.toolStripStatusLabel1
      });
      this.statusStrip1.Name = "statusStrip1";
      this.toolTipController1.SetTitle(this.statusStrip1, componentResourceManager.GetString("statusStrip1.Title"));
      this.toolTipController1.SetToolTip(this.statusStrip1, componentResourceManager.GetString("statusStrip1.ToolTip"));
      this.toolTipController1.SetToolTipIconType(this.statusStrip1, (ToolTipIconType) componentResourceManager.GetObject("statusStrip1.ToolTipIconType"));
      componentResourceManager.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      componentResourceManager.ApplyResources(this.tabPara, "tabPara");
      this.toolTipController1.SetAllowHtmlText(this.tabPara, (DefaultBoolean) componentResourceManager.GetObject("tabPara.AllowHtmlText"));
      this.tabPara.Controls.Add(this.P0);
      this.tabPara.Name = "tabPara";
      this.tabPara.SelectedIndex = 0;
      this.toolTipController1.SetTitle(this.tabPara, componentResourceManager.GetString("tabPara.Title"));
      this.toolTipController1.SetToolTip(this.tabPara, componentResourceManager.GetString("tabPara.ToolTip"));
      this.toolTipController1.SetToolTipIconType(this.tabPara, (ToolTipIconType) componentResourceManager.GetObject("tabPara.ToolTipIconType"));
      this.tabPara.SelectedIndexChanged += new EventHandler(this.tabPara_SelectedIndexChanged);
      componentResourceManager.ApplyResources(this.P0, "P0");
      this.toolTipController1.SetAllowHtmlText(this.P0, (DefaultBoolean) componentResourceManager.GetObject("P0.AllowHtmlText"));
      this.P0.Controls.Add(this.Monitor);
      this.P0.Name = "P0";
      this.toolTipController1.SetTitle(this.P0, componentResourceManager.GetString("P0.Title"));
      this.toolTipController1.SetToolTip(this.P0, componentResourceManager.GetString("P0.ToolTip"));
      this.toolTipController1.SetToolTipIconType(this.P0, (ToolTipIconType) componentResourceManager.GetObject("P0.ToolTipIconType"));
      this.P0.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.Monitor, "Monitor");
      this.Monitor.ContextMenuStrip = this.contextMenuStrip2;
      this.Monitor.EmbeddedNavigator.AccessibleDescription = componentResourceManager.GetString("Monitor.EmbeddedNavigator.AccessibleDescription");
      this.Monitor.EmbeddedNavigator.AccessibleName = componentResourceManager.GetString("Monitor.EmbeddedNavigator.AccessibleName");
      this.Monitor.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.AllowHtmlTextInToolTip");
      this.Monitor.EmbeddedNavigator.Anchor = (AnchorStyles) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.Anchor");
      this.Monitor.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.BackgroundImage");
      this.Monitor.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.BackgroundImageLayout");
      this.Monitor.EmbeddedNavigator.ImeMode = (ImeMode) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.ImeMode");
      this.Monitor.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.TextLocation");
      this.Monitor.EmbeddedNavigator.ToolTip = componentResourceManager.GetString("Monitor.EmbeddedNavigator.ToolTip");
      this.Monitor.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType) componentResourceManager.GetObject("Monitor.EmbeddedNavigator.ToolTipIconType");
      this.Monitor.EmbeddedNavigator.ToolTipTitle = componentResourceManager.GetString("Monitor.EmbeddedNavigator.ToolTipTitle");
      gridLevelNode.RelationName = "Level1";
      this.Monitor.LevelTree.Nodes.AddRange(new GridLevelNode[1]
      {
        gridLevelNode
      });
      this.Monitor.MainView = this.MonitorView;
      this.Monitor.Name = "Monitor";
      this.Monitor.RepositoryItems.AddRange(new RepositoryItem[1]
      {
        this.repositoryItemPictureEdit1
      });
      this.Monitor.ToolTipController = this.toolTipController1;
      this.Monitor.ViewCollection.AddRange(new BaseView[1]
      {
        this.MonitorView
      });
      this.Monitor.MouseClick += new MouseEventHandler(this.Monitor_MouseClick);
      componentResourceManager.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
      this.toolTipController1.SetAllowHtmlText(this.contextMenuStrip2, (DefaultBoolean) componentResourceManager.GetObject("contextMenuStrip2.AllowHtmlText"));
      this.contextMenuStrip2.Items.AddRange(new ToolStripItem[9]
      {
        this.addToToolStripMenuItem,
        this.toolStripSeparator2,
        this.addGroupBeforToolStripMenuItem,
        this.删除组别ToolStripMenuItem,
        this.toolStripSeparator3,
        this.删除参数ToolStripMenuItem,
        this.toolStripSeparator5,
        this.上移ToolStripMenuItem,
        this.下移ToolStripMenuItem
      });
      this.contextMenuStrip2.Name = "contextMenuStrip2";
      this.toolTipController1.SetTitle(this.contextMenuStrip2, componentResourceManager.GetString("contextMenuStrip2.Title"));
      this.toolTipController1.SetToolTip(this.contextMenuStrip2, componentResourceManager.GetString("contextMenuStrip2.ToolTip"));
      this.toolTipController1.SetToolTipIconType(this.contextMenuStrip2, (ToolTipIconType) componentResourceManager.GetObject("contextMenuStrip2.ToolTipIconType"));
      componentResourceManager.ApplyResources(this.addToToolStripMenuItem, "addToToolStripMenuItem");
      this.addToToolStripMenuItem.Name = "addToToolStripMenuItem";
      this.addToToolStripMenuItem.Click += new EventHandler(this.addToToolStripMenuItem_Click);
      componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      componentResourceManager.ApplyResources(this.addGroupBeforToolStripMenuItem, "addGroupBeforToolStripMenuItem");
      this.addGroupBeforToolStripMenuItem.Name = "addGroupBeforToolStripMenuItem";
      this.addGroupBeforToolStripMenuItem.Click += new EventHandler(this.addGroupBeforToolStripMenuItem_Click);
      componentResourceManager.ApplyResources(this.删除组别ToolStripMenuItem, "删除组别ToolStripMenuItem");
      this.删除组别ToolStripMenuItem.Name = "删除组别ToolStripMenuItem";
      this.删除组别ToolStripMenuItem.Click += new EventHandler(this.删除组别ToolStripMenuItem_Click);
      componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      componentResourceManager.ApplyResources(this.删除参数ToolStripMenuItem, "删除参数ToolStripMenuItem");
      this.删除参数ToolStripMenuItem.Name = "删除参数ToolStripMenuItem";
      this.删除参数ToolStripMenuItem.Click += new EventHandler(this.删除参数ToolStripMenuItem_Click);
      componentResourceManager.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      componentResourceManager.ApplyResources(this.上移ToolStripMenuItem, "上移ToolStripMenuItem");
      this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
      this.上移ToolStripMenuItem.Click += new EventHandler(this.上移ToolStripMenuItem_Click);
      componentResourceManager.ApplyResources(this.下移ToolStripMenuItem, "下移ToolStripMenuItem");
      this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
      this.下移ToolStripMenuItem.Click += new EventHandler(this.下移ToolStripMenuItem_Click);
      this.MonitorView.Appearance.ColumnFilterButton.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButton.BackColor");
      this.MonitorView.Appearance.ColumnFilterButton.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButton.BackColor2");
      this.MonitorView.Appearance.ColumnFilterButton.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButton.BorderColor");
      this.MonitorView.Appearance.ColumnFilterButton.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButton.ForeColor");
      this.MonitorView.Appearance.ColumnFilterButton.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButton.GradientMode");
      this.MonitorView.Appearance.ColumnFilterButton.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButton.Image");
      this.MonitorView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
      this.MonitorView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
      this.MonitorView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
      this.MonitorView.Appearance.ColumnFilterButtonActive.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.BackColor");
      this.MonitorView.Appearance.ColumnFilterButtonActive.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.BackColor2");
      this.MonitorView.Appearance.ColumnFilterButtonActive.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.BorderColor");
      this.MonitorView.Appearance.ColumnFilterButtonActive.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.ForeColor");
      this.MonitorView.Appearance.ColumnFilterButtonActive.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.GradientMode");
      this.MonitorView.Appearance.ColumnFilterButtonActive.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.ColumnFilterButtonActive.Image");
      this.MonitorView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
      this.MonitorView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
      this.MonitorView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
      this.MonitorView.Appearance.Empty.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.Empty.BackColor");
      this.MonitorView.Appearance.Empty.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.Empty.GradientMode");
      this.MonitorView.Appearance.Empty.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.Empty.Image");
      this.MonitorView.Appearance.Empty.Options.UseBackColor = true;
      this.MonitorView.Appearance.EvenRow.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.EvenRow.BackColor");
      this.MonitorView.Appearance.EvenRow.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.EvenRow.BackColor2");
      this.MonitorView.Appearance.EvenRow.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.EvenRow.ForeColor");
      this.MonitorView.Appearance.EvenRow.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.EvenRow.GradientMode");
      this.MonitorView.Appearance.EvenRow.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.EvenRow.Image");
      this.MonitorView.Appearance.EvenRow.Options.UseBackColor = true;
      this.MonitorView.Appearance.EvenRow.Options.UseForeColor = true;
      this.MonitorView.Appearance.FilterCloseButton.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterCloseButton.BackColor");
      this.MonitorView.Appearance.FilterCloseButton.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterCloseButton.BackColor2");
      this.MonitorView.Appearance.FilterCloseButton.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterCloseButton.BorderColor");
      this.MonitorView.Appearance.FilterCloseButton.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterCloseButton.ForeColor");
      this.MonitorView.Appearance.FilterCloseButton.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.FilterCloseButton.GradientMode");
      this.MonitorView.Appearance.FilterCloseButton.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.FilterCloseButton.Image");
      this.MonitorView.Appearance.FilterCloseButton.Options.UseBackColor = true;
      this.MonitorView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
      this.MonitorView.Appearance.FilterCloseButton.Options.UseForeColor = true;
      this.MonitorView.Appearance.FilterPanel.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterPanel.BackColor");
      this.MonitorView.Appearance.FilterPanel.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterPanel.BackColor2");
      this.MonitorView.Appearance.FilterPanel.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FilterPanel.ForeColor");
      this.MonitorView.Appearance.FilterPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.FilterPanel.GradientMode");
      this.MonitorView.Appearance.FilterPanel.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.FilterPanel.Image");
      this.MonitorView.Appearance.FilterPanel.Options.UseBackColor = true;
      this.MonitorView.Appearance.FilterPanel.Options.UseForeColor = true;
      this.MonitorView.Appearance.FixedLine.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FixedLine.BackColor");
      this.MonitorView.Appearance.FixedLine.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FixedLine.ForeColor");
      this.MonitorView.Appearance.FixedLine.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.FixedLine.GradientMode");
      this.MonitorView.Appearance.FixedLine.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.FixedLine.Image");
      this.MonitorView.Appearance.FixedLine.Options.UseBackColor = true;
      this.MonitorView.Appearance.FixedLine.Options.UseForeColor = true;
      this.MonitorView.Appearance.FocusedCell.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FocusedCell.BackColor");
      this.MonitorView.Appearance.FocusedCell.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FocusedCell.ForeColor");
      this.MonitorView.Appearance.FocusedCell.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.FocusedCell.GradientMode");
      this.MonitorView.Appearance.FocusedCell.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.FocusedCell.Image");
      this.MonitorView.Appearance.FocusedCell.Options.UseBackColor = true;
      this.MonitorView.Appearance.FocusedCell.Options.UseForeColor = true;
      this.MonitorView.Appearance.FocusedRow.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FocusedRow.BackColor");
      this.MonitorView.Appearance.FocusedRow.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FocusedRow.BackColor2");
      this.MonitorView.Appearance.FocusedRow.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FocusedRow.ForeColor");
      this.MonitorView.Appearance.FocusedRow.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.FocusedRow.GradientMode");
      this.MonitorView.Appearance.FocusedRow.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.FocusedRow.Image");
      this.MonitorView.Appearance.FocusedRow.Options.UseBackColor = true;
      this.MonitorView.Appearance.FocusedRow.Options.UseForeColor = true;
      this.MonitorView.Appearance.FooterPanel.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FooterPanel.BackColor");
      this.MonitorView.Appearance.FooterPanel.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FooterPanel.BorderColor");
      this.MonitorView.Appearance.FooterPanel.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.FooterPanel.ForeColor");
      this.MonitorView.Appearance.FooterPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.FooterPanel.GradientMode");
      this.MonitorView.Appearance.FooterPanel.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.FooterPanel.Image");
      this.MonitorView.Appearance.FooterPanel.Options.UseBackColor = true;
      this.MonitorView.Appearance.FooterPanel.Options.UseBorderColor = true;
      this.MonitorView.Appearance.FooterPanel.Options.UseForeColor = true;
      this.MonitorView.Appearance.GroupButton.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupButton.BackColor");
      this.MonitorView.Appearance.GroupButton.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupButton.BorderColor");
      this.MonitorView.Appearance.GroupButton.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupButton.ForeColor");
      this.MonitorView.Appearance.GroupButton.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.GroupButton.GradientMode");
      this.MonitorView.Appearance.GroupButton.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.GroupButton.Image");
      this.MonitorView.Appearance.GroupButton.Options.UseBackColor = true;
      this.MonitorView.Appearance.GroupButton.Options.UseBorderColor = true;
      this.MonitorView.Appearance.GroupButton.Options.UseForeColor = true;
      this.MonitorView.Appearance.GroupFooter.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupFooter.BackColor");
      this.MonitorView.Appearance.GroupFooter.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupFooter.BorderColor");
      this.MonitorView.Appearance.GroupFooter.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupFooter.ForeColor");
      this.MonitorView.Appearance.GroupFooter.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.GroupFooter.GradientMode");
      this.MonitorView.Appearance.GroupFooter.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.GroupFooter.Image");
      this.MonitorView.Appearance.GroupFooter.Options.UseBackColor = true;
      this.MonitorView.Appearance.GroupFooter.Options.UseBorderColor = true;
      this.MonitorView.Appearance.GroupFooter.Options.UseForeColor = true;
      this.MonitorView.Appearance.GroupPanel.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupPanel.BackColor");
      this.MonitorView.Appearance.GroupPanel.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupPanel.BackColor2");
      this.MonitorView.Appearance.GroupPanel.Font = (System.Drawing.Font) componentResourceManager.GetObject("MonitorView.Appearance.GroupPanel.Font");
      this.MonitorView.Appearance.GroupPanel.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupPanel.ForeColor");
      this.MonitorView.Appearance.GroupPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.GroupPanel.GradientMode");
      this.MonitorView.Appearance.GroupPanel.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.GroupPanel.Image");
      this.MonitorView.Appearance.GroupPanel.Options.UseBackColor = true;
      this.MonitorView.Appearance.GroupPanel.Options.UseFont = true;
      this.MonitorView.Appearance.GroupPanel.Options.UseForeColor = true;
      this.MonitorView.Appearance.GroupRow.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupRow.BackColor");
      this.MonitorView.Appearance.GroupRow.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.GroupRow.ForeColor");
      this.MonitorView.Appearance.GroupRow.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.GroupRow.GradientMode");
      this.MonitorView.Appearance.GroupRow.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.GroupRow.Image");
      this.MonitorView.Appearance.GroupRow.Options.UseBackColor = true;
      this.MonitorView.Appearance.GroupRow.Options.UseForeColor = true;
      this.MonitorView.Appearance.HeaderPanel.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HeaderPanel.BackColor");
      this.MonitorView.Appearance.HeaderPanel.BorderColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HeaderPanel.BorderColor");
      this.MonitorView.Appearance.HeaderPanel.Font = (System.Drawing.Font) componentResourceManager.GetObject("MonitorView.Appearance.HeaderPanel.Font");
      this.MonitorView.Appearance.HeaderPanel.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HeaderPanel.ForeColor");
      this.MonitorView.Appearance.HeaderPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.HeaderPanel.GradientMode");
      this.MonitorView.Appearance.HeaderPanel.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.HeaderPanel.Image");
      this.MonitorView.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.MonitorView.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.MonitorView.Appearance.HeaderPanel.Options.UseFont = true;
      this.MonitorView.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.MonitorView.Appearance.HideSelectionRow.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HideSelectionRow.BackColor");
      this.MonitorView.Appearance.HideSelectionRow.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HideSelectionRow.ForeColor");
      this.MonitorView.Appearance.HideSelectionRow.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.HideSelectionRow.GradientMode");
      this.MonitorView.Appearance.HideSelectionRow.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.HideSelectionRow.Image");
      this.MonitorView.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.MonitorView.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.MonitorView.Appearance.HorzLine.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HorzLine.BackColor");
      this.MonitorView.Appearance.HorzLine.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.HorzLine.ForeColor");
      this.MonitorView.Appearance.HorzLine.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.HorzLine.GradientMode");
      this.MonitorView.Appearance.HorzLine.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.HorzLine.Image");
      this.MonitorView.Appearance.HorzLine.Options.UseBackColor = true;
      this.MonitorView.Appearance.HorzLine.Options.UseForeColor = true;
      this.MonitorView.Appearance.OddRow.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.OddRow.BackColor");
      this.MonitorView.Appearance.OddRow.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.OddRow.BackColor2");
      this.MonitorView.Appearance.OddRow.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.OddRow.ForeColor");
      this.MonitorView.Appearance.OddRow.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.OddRow.GradientMode");
      this.MonitorView.Appearance.OddRow.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.OddRow.Image");
      this.MonitorView.Appearance.OddRow.Options.UseBackColor = true;
      this.MonitorView.Appearance.OddRow.Options.UseForeColor = true;
      this.MonitorView.Appearance.Preview.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.Preview.BackColor");
      this.MonitorView.Appearance.Preview.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.Preview.ForeColor");
      this.MonitorView.Appearance.Preview.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.Preview.GradientMode");
      this.MonitorView.Appearance.Preview.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.Preview.Image");
      this.MonitorView.Appearance.Preview.Options.UseBackColor = true;
      this.MonitorView.Appearance.Preview.Options.UseForeColor = true;
      this.MonitorView.Appearance.Row.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.Row.BackColor");
      this.MonitorView.Appearance.Row.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.Row.ForeColor");
      this.MonitorView.Appearance.Row.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.Row.GradientMode");
      this.MonitorView.Appearance.Row.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.Row.Image");
      this.MonitorView.Appearance.Row.Options.UseBackColor = true;
      this.MonitorView.Appearance.Row.Options.UseForeColor = true;
      this.MonitorView.Appearance.RowSeparator.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.RowSeparator.BackColor");
      this.MonitorView.Appearance.RowSeparator.BackColor2 = (Color) componentResourceManager.GetObject("MonitorView.Appearance.RowSeparator.BackColor2");
      this.MonitorView.Appearance.RowSeparator.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.RowSeparator.GradientMode");
      this.MonitorView.Appearance.RowSeparator.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.RowSeparator.Image");
      this.MonitorView.Appearance.RowSeparator.Options.UseBackColor = true;
      this.MonitorView.Appearance.SelectedRow.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.SelectedRow.BackColor");
      this.MonitorView.Appearance.SelectedRow.ForeColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.SelectedRow.ForeColor");
      this.MonitorView.Appearance.SelectedRow.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.SelectedRow.GradientMode");
      this.MonitorView.Appearance.SelectedRow.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.SelectedRow.Image");
      this.MonitorView.Appearance.SelectedRow.Options.UseBackColor = true;
      this.MonitorView.Appearance.SelectedRow.Options.UseForeColor = true;
      this.MonitorView.Appearance.VertLine.BackColor = (Color) componentResourceManager.GetObject("MonitorView.Appearance.VertLine.BackColor");
      this.MonitorView.Appearance.VertLine.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("MonitorView.Appearance.VertLine.GradientMode");
      this.MonitorView.Appearance.VertLine.Image = (System.Drawing.Image) componentResourceManager.GetObject("MonitorView.Appearance.VertLine.Image");
      this.MonitorView.Appearance.VertLine.Options.UseBackColor = true;
      componentResourceManager.ApplyResources(this.MonitorView, "MonitorView");
      this.MonitorView.Columns.AddRange(new GridColumn[6]
      {
        this.ParameterName,
        this.ParameterValue,
        this.ParameterUnit,
        this.ParameterDescription,
        this.gridColumn1,
        this.FuntionCode
      });
      this.MonitorView.GridControl = this.Monitor;
      this.MonitorView.Name = "MonitorView";
      this.MonitorView.OptionsBehavior.Editable = false;
      this.MonitorView.OptionsSelection.MultiSelect = true;
      this.MonitorView.OptionsView.ColumnAutoWidth = false;
      this.MonitorView.OptionsView.EnableAppearanceEvenRow = true;
      this.MonitorView.OptionsView.EnableAppearanceOddRow = true;
      this.MonitorView.OptionsView.ShowGroupPanel = false;
      this.MonitorView.PaintStyleName = "WindowsXP";
      this.MonitorView.RowClick += new RowClickEventHandler(this.MonitorView_RowClick);
      this.MonitorView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.MonitorView_CustomDrawCell);
      this.MonitorView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.MonitorView_FocusedRowChanged);
      this.MonitorView.DoubleClick += new EventHandler(this.MonitorView_DoubleClick);
      componentResourceManager.ApplyResources(this.ParameterName, "ParameterName");
      this.ParameterName.FieldName = "Name";
      this.ParameterName.Name = "ParameterName";
      this.ParameterName.OptionsColumn.AllowEdit = false;
      this.ParameterName.OptionsColumn.AllowGroup = DefaultBoolean.False;
      this.ParameterName.OptionsColumn.AllowMerge = DefaultBoolean.False;
      this.ParameterName.OptionsColumn.AllowMove = false;
      this.ParameterName.OptionsColumn.AllowSort = DefaultBoolean.False;
      this.ParameterName.Summary.AddRange(new GridSummaryItem[1]
      {
        new GridColumnSummaryItem()
      });
      this.ParameterValue.AppearanceCell.BackColor = (Color) componentResourceManager.GetObject("ParameterValue.AppearanceCell.BackColor");
      this.ParameterValue.AppearanceCell.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode) componentResourceManager.GetObject("ParameterValue.AppearanceCell.GradientMode");
      this.ParameterValue.AppearanceCell.Image = (System.Drawing.Image) componentResourceManager.GetObject("ParameterValue.AppearanceCell.Image");
      this.ParameterValue.AppearanceCell.Options.UseBackColor = true;
      componentResourceManager.ApplyResources(this.ParameterValue, "ParameterValue");
      this.ParameterValue.FieldName = "Value";
      this.ParameterValue.Name = "ParameterValue";
      this.ParameterValue.OptionsColumn.AllowGroup = DefaultBoolean.False;
      this.ParameterValue.OptionsColumn.AllowMerge = DefaultBoolean.False;
      this.ParameterValue.OptionsColumn.AllowMove = false;
      this.ParameterValue.OptionsColumn.AllowSort = DefaultBoolean.False;
      this.ParameterValue.Summary.AddRange(new GridSummaryItem[1]
      {
        new GridColumnSummaryItem()
      });
      componentResourceManager.ApplyResources(this.ParameterUnit, "ParameterUnit");
      this.ParameterUnit.FieldName = "Unit";
      this.ParameterUnit.Name = "ParameterUnit";
      this.ParameterUnit.OptionsColumn.AllowGroup = DefaultBoolean.False;
      this.ParameterUnit.OptionsColumn.AllowMerge = DefaultBoolean.False;
      this.ParameterUnit.OptionsColumn.AllowMove = false;
      this.ParameterUnit.OptionsColumn.AllowSort = DefaultBoolean.False;
      this.ParameterUnit.Summary.AddRange(new GridSummaryItem[1]
      {
        new GridColumnSummaryItem()
      });
      componentResourceManager.ApplyResources(this.ParameterDescription, "ParameterDescription");
      this.ParameterDescription.FieldName = "Description";
      this.ParameterDescription.Name = "ParameterDescription";
      this.ParameterDescription.OptionsColumn.AllowGroup = DefaultBoolean.False;
      this.ParameterDescription.OptionsColumn.AllowMerge = DefaultBoolean.False;
      this.ParameterDescription.OptionsColumn.AllowMove = false;
      this.ParameterDescription.OptionsColumn.AllowSort = DefaultBoolean.False;
      this.ParameterDescription.Summary.AddRange(new GridSummaryItem[1]
      {
        new GridColumnSummaryItem()
      });
      componentResourceManager.ApplyResources(this.gridColumn1, "gridColumn1");
      this.gridColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
      this.gridColumn1.FieldName = "Refresh";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.OptionsColumn.AllowEdit = false;
      this.gridColumn1.OptionsColumn.AllowMove = false;
      this.gridColumn1.OptionsColumn.AllowSize = false;
      this.gridColumn1.OptionsColumn.FixedWidth = true;
      this.gridColumn1.OptionsColumn.ReadOnly = true;
      this.gridColumn1.OptionsColumn.ShowCaption = false;
      this.gridColumn1.Summary.AddRange(new GridSummaryItem[1]
      {
        new GridColumnSummaryItem()
      });
      componentResourceManager.ApplyResources(this.repositoryItemPictureEdit1, "repositoryItemPictureEdit1");
      this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
      this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
      this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
      componentResourceManager.ApplyResources(this.FuntionCode, "FuntionCode");
      this.FuntionCode.FieldName = "FuncCode";
      this.FuntionCode.Name = "FuntionCode";
      this.FuntionCode.OptionsColumn.AllowEdit = false;
      this.FuntionCode.OptionsColumn.AllowGroup = DefaultBoolean.False;
      this.FuntionCode.OptionsColumn.AllowMerge = DefaultBoolean.False;
      this.FuntionCode.OptionsColumn.AllowMove = false;
      this.FuntionCode.OptionsColumn.AllowSort = DefaultBoolean.False;
      this.FuntionCode.Summary.AddRange(new GridSummaryItem[1]
      {
        new GridColumnSummaryItem()
      });
      this.toolTipController1.AutoPopDelay = 60000;
      this.toolTipController1.CloseOnClick = DefaultBoolean.False;
      this.toolTipController1.Rounded = true;
      this.toolTipController1.ShowBeak = true;
      this.toolTipController1.ToolTipType = ToolTipType.SuperTip;
      this.timer1.Interval = 400;
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      componentResourceManager.ApplyResources(this, "$this");
      this.toolTipController1.SetAllowHtmlText((System.Windows.Forms.Control) this, (DefaultBoolean) componentResourceManager.GetObject("$this.AllowHtmlText"));
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tabPara);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.toolStrip1);
      this.Name = nameof (StateForm);
      this.Tag = "1";
      this.toolTipController1.SetTitle((System.Windows.Forms.Control) this, componentResourceManager.GetString("$this.Title"));
      this.toolTipController1.SetToolTip((System.Windows.Forms.Control) this, componentResourceManager.GetString("$this.ToolTip"));
      this.toolTipController1.SetToolTipIconType((System.Windows.Forms.Control) this, (ToolTipIconType) componentResourceManager.GetObject("$this.ToolTipIconType"));
      this.FormClosing += new FormClosingEventHandler(this.StateForm_FormClosing);
      this.Load += new EventHandler(this.StateForm_Load);
      this.Shown += new EventHandler(this.StateForm_Shown);
      this.Scroll += new ScrollEventHandler(this.StateForm_Scroll);
      this.Click += new EventHandler(this.StateForm_Load);
      this.Resize += new EventHandler(this.StateForm_Resize);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.tabPara.ResumeLayout(false);
      this.P0.ResumeLayout(false);
      ((ISupportInitialize) this.Monitor).EndInit();
      this.contextMenuStrip2.ResumeLayout(false);
      ((ISupportInitialize) this.MonitorView).EndInit();
      ((ISupportInitialize) this.repositoryItemPictureEdit1).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
