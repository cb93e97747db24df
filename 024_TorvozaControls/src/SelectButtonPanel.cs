/*
 * Provides a row of buttons that bulk-set a boolean column in a grid and report which button was
 * pressed. A host assigns DataSource, GetGridView and SelectedColumnName. Clicks then flow through
 * SimpleButton_Click, which picks an action by the button's Name, edits every grid row through
 * all, clear or unselect, and raises BtnClickEvents with the matching ButtonType. The OK and
 * cancel buttons only raise the event, and their DialogResult is OK or Cancel for a hosting
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Controls
{
	/// <summary>
	/// 버튼 패널을 표시하는 유저 컨트롤입니다.
	/// </summary>
	public class SelectButtonPanel : XtraUserControl
	{
		/// <summary>
		/// 버튼 종류를 나타내는 열거형 입니다.
		/// </summary>
		public enum ButtonType
		{

			/// <summary>
			/// 전체 선택 버튼
			/// </summary>
			BtnAll,
			/// <summary>
			/// 전체 해제 버튼
			/// </summary>
			BtnClear,
			/// <summary>
			/// 선택 반전 버튼
			/// </summary>
			BtnUnselect,
			/// <summary>
			/// 취소 버튼
			/// </summary>
			BtnCancel,
			/// <summary>
			/// 확인 버튼
			/// </summary>
			BtnOk,
		}

		/// <summary>
		/// Select버튼 이벤트 핸들러 입니다.
		/// </summary>
		/// <param name="btnType">눌린 버든 타입</param>
		public delegate void ClickedButtonEventHandler(ButtonType btnType);
		/// <summary>
		/// 버튼이 클릭되었을때 일어나는 이벤트 입니다.
		/// </summary>
		public event ClickedButtonEventHandler BtnClickEvents;

		/// <summary>
		/// 생성자 입니다.
		/// </summary>
		public SelectButtonPanel()
		{
			this.dataSource = null;
			this.components = null;
			InitializeComponent();
		}

		private string _SelectedColumnName;
		/// <summary>
		/// Only the missing-column guard looks here; the cell values themselves are read and
		/// written through gridView.
		/// </summary>
		private DataTable dataSource;
		private GridView gridView;

		private IContainer components;
		private SimpleButton btnOK;
		private SimpleButton btnUnselect;
		private SimpleButton btnClear;
		private SimpleButton btnAll;
		private TableLayoutPanel tableLayoutPanel1;
		private SimpleButton btnOut;

		/// <summary>
		/// 선택될 열의 이름 입니다.
		/// </summary>
		public string SelectedColumnName
		{
			get { return _SelectedColumnName; }
			set { _SelectedColumnName = value; }
		}

		
		/// <summary>
		/// 데이터 원본입니다.
		/// </summary>
		public DataTable DataSource
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		/// <summary>
		/// GridView 원본 입니다.
		/// </summary>
		public GridView GetGridView
		{
			get { return gridView; }
			set { gridView = value; }
		}

		/// <summary>
		/// 선택 체크 버튼을 활성화 시킵니다.
		/// </summary>
		public void all()
		{
			// Walks row handles 0 to RowCount - 1 and writes true into each row's
			// SelectedColumnName cell; with zero rows nothing changes.
			for (int i = 0; i < gridView.RowCount; i++)
				gridView.SetRowCellValue(i, SelectedColumnName, true);
		}

		/// <summary>
		/// 선택 체크 버튼을 비활성화 시킵니다.
		/// </summary>
		public void clear()
		{
			for (int i = 0; i < gridView.RowCount; i++)
				gridView.SetRowCellValue(i, SelectedColumnName, false);
		}

		/// <summary>
		/// 선택 체크를 반전 시킵니다.
		/// </summary>
		public void unselect()
		{
			// A DBNull cell becomes true. Any other value is turned into text, parsed as a bool
			// and negated, so "True" becomes false; text other than True or False makes bool.Parse
			// throw.
			for (int i = 0; i < gridView.RowCount; i++)
				if (gridView.GetRowCellValue(i, SelectedColumnName) != DBNull.Value)				
					gridView.SetRowCellValue(i, SelectedColumnName, !bool.Parse(gridView.GetRowCellValue(i, SelectedColumnName).ToString()));				
				else
					gridView.SetRowCellValue(i, SelectedColumnName, true);
		}
	
		private void btnOut_Click()
		{
		}

		private void btnOK_Click()
		{
		}

		private void SimpleButton_Click(object sender, EventArgs e)
		{
			// Dispatch relies on the Name strings set in InitializeComponent, so renaming a button
			// there stops its case from matching and the click does nothing.
			string btnName = (sender as SimpleButton).Name;
			switch (btnName)
			{
				case "btnAll":
					{
						// The three selection actions run only when a data source is set and
						// contains SelectedColumnName; otherwise the click is ignored and no event
						// is raised.
						if (dataSource != null)
						{
							if (this.dataSource.Columns.Contains(SelectedColumnName))
							{
								all();
								if (this.BtnClickEvents != null)
									this.BtnClickEvents(ButtonType.BtnAll);
							}
						}
					}
					break;
				case "btnClear":
					{
						if (dataSource != null)
						{
							if (this.dataSource.Columns.Contains(SelectedColumnName))
							{
								clear();
								if (this.BtnClickEvents != null)
									this.BtnClickEvents(ButtonType.BtnClear);
							}
						}
					}
					break;
				case "btnUnselect":
					{
						if (dataSource != null)
						{
							if (this.dataSource.Columns.Contains(SelectedColumnName))
							{
								unselect();
								if (this.BtnClickEvents != null)
									this.BtnClickEvents(ButtonType.BtnUnselect);
							}
						}
					}
					break;
				case "btnOut":
					{
						// The cancel and OK cases skip the data checks and raise the event
						// whenever a handler is attached.
						btnOut_Click();
						if (this.BtnClickEvents != null)
							this.BtnClickEvents(ButtonType.BtnCancel);
					}
					break;
				case "btnOK":
					{
						btnOK_Click();
						if (this.BtnClickEvents != null)
							this.BtnClickEvents(ButtonType.BtnOk);
					}
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout table is right-to-left, so column 0 (cancel) sits at the far right with OK
		/// beside it; the three selection buttons start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOK = new SimpleButton();
			this.btnUnselect = new SimpleButton();
			this.btnClear = new SimpleButton();
			this.btnAll = new SimpleButton();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.btnOut = new SimpleButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.AutoSizeInLayoutControl = true;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(150, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(70, 25);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "확인";
			this.btnOK.Click += new EventHandler(this.SimpleButton_Click);
			// 
			// btnUnselect
			// 
			this.btnUnselect.Location = new Point(56, 3);
			this.btnUnselect.Name = "btnUnselect";
			this.btnUnselect.Size = new Size(41, 24);
			this.btnUnselect.TabIndex = 1;
			this.btnUnselect.Text = "반전";
			this.btnUnselect.Visible = false;
			this.btnUnselect.Click += new EventHandler(this.SimpleButton_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new Point(103, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new Size(41, 24);
			this.btnClear.TabIndex = 2;
			this.btnClear.Text = "해제";
			this.btnClear.Visible = false;
			this.btnClear.Click += new EventHandler(this.SimpleButton_Click);
			// 
			// btnAll
			// 
			this.btnAll.Location = new Point(9, 3);
			this.btnAll.Name = "btnAll";
			this.btnAll.Size = new Size(41, 24);
			this.btnAll.TabIndex = 3;
			this.btnAll.Text = "전체";
			this.btnAll.Visible = false;
			this.btnAll.Click += new EventHandler(this.SimpleButton_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnAll, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnClear, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnUnselect, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnOut, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new Size(299, 32);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// btnOut
			// 
			this.btnOut.AutoSizeInLayoutControl = true;
			this.btnOut.DialogResult = DialogResult.Cancel;
			this.btnOut.Location = new Point(226, 3);
			this.btnOut.Name = "btnOut";
			this.btnOut.Size = new Size(70, 25);
			this.btnOut.TabIndex = 4;
			this.btnOut.Text = "취소";
			this.btnOut.Click += new EventHandler(this.SimpleButton_Click);
			// 
			// SelectButtonPanel
			// 
			this.Appearance.BackColor = Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "SelectButtonPanel";
			this.Size = new Size(299, 32);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
