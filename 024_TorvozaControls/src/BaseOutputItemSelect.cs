/*
 * A two-pane picker: a tree on the left lists available items from an input table, and a grid on
 * the right shows chosen rows held in a second table with the same schema. Setting OutputItemData
 * binds the tree and replaces the chosen table with an empty copy, so it has to be set before any
 * add or remove. Adding copies rows into the chosen table and hides their tree nodes. Removing
 * deletes grid rows and shows matching nodes again by OutputItemCode. Tran_No sets the grid's row
 * order: new rows are numbered after the current maximum, and the arrow buttons swap numbers
 * between neighbouring rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Core;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Controls
{
    public class BaseOutputItemSelect : XtraUserControl
    {
        /// <summary>
        /// Source table bound to the tree; its rows are never removed, only their nodes are hidden
        /// or shown.
        /// </summary>
        private DataTable _inputData;
        /// <summary>
        /// Chosen rows, bound to the grid; WriteItemToGrid and WriteItemAllToGrid fill it with
        /// ImportRow.
        /// </summary>
        private DataTable _outputData;

        private IContainer components = null;
        private SimpleButton removeAllButton;
        private SimpleButton removeButton;
        private SimpleButton addAllButton;
        private SimpleButton addButton;
        private SimpleButton moveDownButton;
        private SimpleButton moveUpButton;
        private TableLayoutPanel tableLayoutPanel;
        private TreeList tlItem;
        private GridControl grdItem;
        private GridView grdOut_Item;

        /// <summary>
        /// Setting null is ignored; columns 10 and 12 are hidden by position, so the table needs at
        /// least 13 columns or the indexer throws.
        /// </summary>
        public DataTable OutputItemData
        {
            set
            {
                if (value != null)
                {
                    _inputData = value;
                    tlItem.DataSource = _inputData;
                    tlItem.OptionsSelection.MultiSelect = true;
                    tlItem.Columns[12].Visible = false;
                    tlItem.Columns[10].Visible = false;
                    tlItem.Columns["OutputItemCode"].Visible = false;
                    tlItem.Columns["Tran_No"].Visible = false;
                    if (tlItem.Columns.ColumnByFieldName("RowCount") != null)
                        tlItem.Columns["RowCount"].Visible = false;
                    // Clone copies only the schema, so assigning a new input table also empties
                    // the chosen list.
                    OutputItemSelectedData = value.Clone();
                }

            }
            get
            {
                return _inputData;
            }
        }

        /// <summary>
        /// Can be set directly with a previously chosen table; hosts then call RefreshListTree so
        /// the tree hides what is already chosen.
        /// </summary>
        public DataTable OutputItemSelectedData
        {
            set
            {
                if (value != null)
                {
                    _outputData = value;
                    grdItem.DataSource = _outputData;
                    grdOut_Item.Columns["PNo"].Visible = false;
                    grdOut_Item.Columns["STOCK_QTY"].Visible = false;
                    grdOut_Item.Columns[12].Visible = false;
                    grdOut_Item.Columns["OutputItemCode"].Visible = false;
                    grdOut_Item.Columns[10].Visible = false;
                    grdOut_Item.Columns["Tran_No"].Visible = false;
                    // Ascending sort on Tran_No makes row handles follow Tran_No order, which
                    // MoveUpOrDown depends on.
                    grdOut_Item.Columns["Tran_No"].SortOrder = ColumnSortOrder.Ascending;
                    if (grdOut_Item.Columns.ColumnByFieldName("RowCount") != null)
                        grdOut_Item.Columns["RowCount"].Visible = false;
                    grdOut_Item.OptionsSelection.MultiSelect = true;
                    grdOut_Item.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                }
            }
            get
            {
                // The chosen table is renamed on every read, so callers always get it as
                // tb_OutputItem.
                _outputData.TableName = "tb_OutputItem";
                return _outputData;
            }
        }

        public TreeList OutputItemControl
        {
            get
            {
                return tlItem;
            }
        }

        public BaseOutputItemSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the "&gt;" button; adds the selected tree items.
        /// </summary>
        private void SimpleButton111_Click(object sender, EventArgs e)
        {
            WriteItemToGrid();
        }

        /// <summary>
        /// Wired to the "&gt;&gt;" button; adds every visible child item.
        /// </summary>
        private void SimpleButton222_Click(object sender, EventArgs e)
        {
            WriteItemAllToGrid();
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            RemoveItemFromGrid();
        }

        private void RemoveAllButton_Click(object sender, EventArgs e)
        {
            RemoveAllItemFromGrid();
        }

        private void MoveUpButton_Click(object sender, EventArgs e)
        {
            MoveUpOrDown(true);
        }

        private void MoveDownButton_Click(object sender, EventArgs e)
        {
            MoveUpOrDown(false);
        }

        private void tlItem_DoubleClick(object sender, EventArgs e)
        {
            WriteItemToGrid();
        }

        private void grdInputItem_DoubleClick(object sender, EventArgs e)
        {
            RemoveItemFromGrid();
        }

        /// <summary>
        /// For a selected parent, its visible children are taken, otherwise the node itself;
        /// Contains stops a child selected with its parent from being imported twice. Only one
        /// level below a parent is searched.
        /// </summary>
        private void WriteItemToGrid()
        {
            tlItem.BeginUpdate();
            grdOut_Item.BeginUpdate();

            ArrayList nodes = new ArrayList();

            foreach (TreeListNode node in tlItem.Selection)
            {
                if (node.HasChildren)
                {
                    foreach (TreeListNode cNode in node.Nodes)
                    {
                        if (cNode.Visible == true && !nodes.Contains(cNode))
                        {
                            nodes.Add(cNode);
                        }
                    }
                }
                else
                {
                    if (node.Visible == true && !nodes.Contains(node))
                    {
                        nodes.Add(node);
                    }
                }
            }

            // Rows are imported before nodes are hidden, and nodes are hidden instead of deleted
            // so removal can show them again.
            foreach (TreeListNode node in nodes)
            {
                _outputData.ImportRow(((DataRowView)tlItem.GetDataRecordByNode(node)).Row);
            }

            foreach (TreeListNode node in nodes)
            {
                node.Visible = false;
            }

            grdOut_Item.EndUpdate();
            tlItem.EndUpdate();
            // Imported rows keep the Tran_No they had in the input table; UpdateTCNo numbers those
            // that are 0.
            UpdateTCNo();
        }

        /// <summary>
        /// Only children of root nodes are added; the root nodes themselves are never imported.
        /// </summary>
        private void WriteItemAllToGrid()
        {
            tlItem.BeginUpdate();
            grdOut_Item.BeginUpdate();

            ArrayList nodes = new ArrayList();

            foreach (TreeListNode node in tlItem.Nodes)
            {
                foreach (TreeListNode cNode in node.Nodes)
                {
                    if (cNode.Visible == true)
                    {
                        nodes.Add(cNode);
                        _outputData.ImportRow(((DataRowView)tlItem.GetDataRecordByNode(cNode)).Row);
                    }
                }
            }

            // Every child is hidden, including children that were already hidden before this call.
            foreach (TreeListNode node in tlItem.Nodes)
            {
                foreach (TreeListNode cNode in node.Nodes)
                {
                    cNode.Visible = false;
                }
            }

            grdOut_Item.EndUpdate();
            tlItem.EndUpdate();
            UpdateTCNo();
        }

        private void RemoveItemFromGrid()
        {
            // Handles are read before deletion, because they refer to the grid's current rows.
            int[] selectedHandles = grdOut_Item.GetSelectedRows();
            tlItem.BeginUpdate();
            grdOut_Item.BeginUpdate();

            for (int i = 0; i < selectedHandles.Length; i++)
            {
                DataRow row = grdOut_Item.GetDataRow(selectedHandles[i]);
                foreach (TreeListNode node in tlItem.Nodes)
                {
                    foreach (TreeListNode cNode in node.Nodes)
                    {
                        // Codes are compared as strings, and every child with a matching code is
                        // shown again, not only the first.
                        if (cNode.GetValue("OutputItemCode").ToString() == row["OutputItemCode"].ToString())
                        {
                            cNode.Visible = true;
                        }
                    }
                }

            }
            // Rows that stay in the table with RowState Deleted are skipped by UpdateTCNo and
            // RefreshListTree.
            grdOut_Item.DeleteSelectedRows();

            grdOut_Item.EndUpdate();
            tlItem.EndUpdate();
        }

        /// <summary>
        /// Clears the grid and shows every child node; Tran_No is not renumbered here.
        /// </summary>
        private void RemoveAllItemFromGrid()
        {
            tlItem.BeginUpdate();
            grdOut_Item.BeginUpdate();

            grdOut_Item.SelectAll();
            grdOut_Item.DeleteSelectedRows();

            foreach (TreeListNode node in tlItem.Nodes)
            {
                foreach (TreeListNode cNode in node.Nodes)
                {
                    cNode.Visible = true;
                }
            }

            grdOut_Item.EndUpdate();
            tlItem.EndUpdate();
        }

        /// <summary>
        /// MAX returns DBNull when no row has a value, leaving the counter at 0. Example: existing
        /// Tran_No 1 and 2, plus two new rows with 0, gives the new rows 3 and 4 in table order.
        /// </summary>
        private void UpdateTCNo()
        {
            int maxTC_No = 0;
            object sum = _outputData.Compute(string.Format("MAX({0})", "Tran_No"), "");
            if (sum != DBNull.Value)
                if (sum!=null)
                    maxTC_No = ConvertService.ConvertToInt(sum);

            foreach (DataRow row in _outputData.Rows)
            {
                if (row.RowState == DataRowState.Deleted || ConvertService.ConvertToInt(row["Tran_No"]) != 0)
                { continue; }
                maxTC_No++;
                row["Tran_No"] = maxTC_No;
            }

            if (grdOut_Item.RowCount > 0)
            {
                // Moves focus to the first row so the arrow buttons have a row to act on.
                grdOut_Item.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Returns if no row is focused or the row is already at the edge (handle 0 for up, the
        /// last handle for down).
        /// </summary>
        private void MoveUpOrDown(bool isUp)
        {
            if (grdOut_Item.FocusedRowHandle < 0)
            { return; }

            int skipped;
            int newIndex;
            if (!isUp)
            {
                skipped = grdOut_Item.RowCount - 1;
                newIndex = grdOut_Item.FocusedRowHandle + 1;
            }
            else
            {
                skipped = 0;
                newIndex = grdOut_Item.FocusedRowHandle - 1;
            }
            if (grdOut_Item.FocusedRowHandle == skipped)
            { return; }

            DataRow fRow = grdOut_Item.GetDataRow(grdOut_Item.FocusedRowHandle);
            DataRow nextRow = grdOut_Item.GetDataRow(newIndex);

            // Convert.ToInt16 throws OverflowException for Tran_No values outside the Int16 range.
            int itemTC_No = Convert.ToInt16(fRow["Tran_No"]);
            int nextTC_No = Convert.ToInt16(nextRow["Tran_No"]);

            // Swapping the numbers makes the Tran_No sort exchange the two rows. Example: moving
            // up the focused handle 2 with Tran_No 5, next to handle 1 with Tran_No 4, gives it 4
            // and the neighbour 5. Equal numbers give no visible change.
            fRow["Tran_No"] = nextTC_No;
            nextRow["Tran_No"] = itemTC_No;
        }

        /// <summary>
        /// Rebuilds tree visibility from the chosen table: first every child is shown, then each
        /// node whose code is in a non-deleted chosen row is hidden.
        /// </summary>
        public void RefreshListTree()
        {
            tlItem.BeginUpdate();

            foreach (TreeListNode node in tlItem.Nodes)
            {
                foreach (TreeListNode cNode in node.Nodes)
                {
                    cNode.Visible = true;
                }
            }

            foreach (DataRow row in _outputData.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                { continue; }
                // FindNodeByFieldValue returns one node, so if codes repeat, only that node is
                // hidden.
                TreeListNode node = tlItem.FindNodeByFieldValue("OutputItemCode", row["OutputItemCode"].ToString());
                if (node != null)
                {
                    node.Visible = false;
                }
            }
            // Only the first root node is expanded; a tree with no nodes is left as it is.
            if(tlItem.Nodes.Count>0) tlItem.Nodes[0].ExpandAll();
            tlItem.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four layout columns hold the tree, the add/remove buttons, the grid and the up/down
        /// buttons. The tree and grid each span all eight rows. A double-click on the tree adds
        /// items, and a double-click on the grid removes them.
        /// </summary>
        private void InitializeComponent()
        {
            this.moveDownButton = new SimpleButton();
            this.moveUpButton = new SimpleButton();
            this.removeAllButton = new SimpleButton();
            this.removeButton = new SimpleButton();
            this.addAllButton = new SimpleButton();
            this.addButton = new SimpleButton();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tlItem = new TreeList();
            this.grdItem = new GridControl();
            this.grdOut_Item = new GridView();
            this.tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.tlItem)).BeginInit();
            ((ISupportInitialize)(this.grdItem)).BeginInit();
            ((ISupportInitialize)(this.grdOut_Item)).BeginInit();
            this.SuspendLayout();
            // 
            // moveDownButton
            // 
            this.moveDownButton.Location = new Point(382, 33);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new Size(29, 23);
            this.moveDownButton.TabIndex = 15;
            this.moveDownButton.Text = "↓";
            this.moveDownButton.Click += new EventHandler(this.MoveDownButton_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new Point(382, 3);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new Size(29, 23);
            this.moveUpButton.TabIndex = 14;
            this.moveUpButton.Text = "↑";
            this.moveUpButton.Click += new EventHandler(this.MoveUpButton_Click);
            // 
            // removeAllButton
            // 
            this.removeAllButton.Location = new Point(175, 212);
            this.removeAllButton.Name = "removeAllButton";
            this.removeAllButton.Size = new Size(29, 23);
            this.removeAllButton.TabIndex = 11;
            this.removeAllButton.Text = "<<";
            this.removeAllButton.Click += new EventHandler(this.RemoveAllButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new Point(175, 182);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(29, 23);
            this.removeButton.TabIndex = 10;
            this.removeButton.Text = "<";
            this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
            // 
            // addAllButton
            // 
            this.addAllButton.Location = new Point(175, 152);
            this.addAllButton.Name = "addAllButton";
            this.addAllButton.Size = new Size(29, 23);
            this.addAllButton.TabIndex = 9;
            this.addAllButton.Text = ">>";
            this.addAllButton.Click += new EventHandler(this.SimpleButton222_Click);
            // 
            // addButton
            // 
            this.addButton.Location = new Point(175, 122);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(29, 23);
            this.addButton.TabIndex = 8;
            this.addButton.Text = ">";
            this.addButton.Click += new EventHandler(this.SimpleButton111_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel.Controls.Add(this.tlItem, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.grdItem, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.removeAllButton, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.removeButton, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.addAllButton, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.addButton, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.moveUpButton, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.moveDownButton, 3, 1);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel.Size = new Size(415, 377);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // tlItem
            // 
            this.tlItem.Dock = DockStyle.Fill;
            this.tlItem.Location = new Point(3, 3);
            this.tlItem.Name = "tlItem";
            this.tlItem.OptionsBehavior.Editable = false;
            this.tlItem.OptionsSelection.InvertSelection = true;
            this.tlItem.OptionsView.ShowColumns = false;
            this.tlItem.OptionsView.ShowHorzLines = false;
            this.tlItem.OptionsView.ShowIndicator = false;
            this.tlItem.OptionsView.ShowVertLines = false;
            this.tableLayoutPanel.SetRowSpan(this.tlItem, 8);
            this.tlItem.Size = new Size(166, 371);
            this.tlItem.TabIndex = 17;
            this.tlItem.DoubleClick += new EventHandler(this.tlItem_DoubleClick);
            // 
            // grdItem
            // 
            this.grdItem.Dock = DockStyle.Fill;
            this.grdItem.Location = new Point(210, 3);
            this.grdItem.MainView = this.grdOut_Item;
            this.grdItem.Name = "grdItem";
            this.tableLayoutPanel.SetRowSpan(this.grdItem, 8);
            this.grdItem.Size = new Size(166, 371);
            this.grdItem.TabIndex = 18;
            this.grdItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdOut_Item});
            this.grdItem.DoubleClick += new EventHandler(this.grdInputItem_DoubleClick);
            // 
            // grdOut_Item
            // 
            this.grdOut_Item.GridControl = this.grdItem;
            this.grdOut_Item.Name = "grdOut_Item";
            this.grdOut_Item.OptionsBehavior.Editable = false;
            this.grdOut_Item.OptionsCustomization.AllowFilter = false;
            this.grdOut_Item.OptionsCustomization.AllowGroup = false;
            this.grdOut_Item.OptionsCustomization.AllowSort = false;
            this.grdOut_Item.OptionsSelection.InvertSelection = true;
            this.grdOut_Item.OptionsSelection.UseIndicatorForSelection = false;
            this.grdOut_Item.OptionsView.ShowColumnHeaders = false;
            this.grdOut_Item.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdOut_Item.OptionsView.ShowGroupPanel = false;
            this.grdOut_Item.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.grdOut_Item.OptionsView.ShowIndicator = false;
            this.grdOut_Item.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // BaseOutputItemSelect
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "BaseOutputItemSelect";
            this.Size = new Size(415, 377);
            this.tableLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.tlItem)).EndInit();
            ((ISupportInitialize)(this.grdItem)).EndInit();
            ((ISupportInitialize)(this.grdOut_Item)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
