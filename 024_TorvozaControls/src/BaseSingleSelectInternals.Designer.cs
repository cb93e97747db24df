#region using directives

using System;
using System.Collections.Generic;
using System.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Torvoza.Controls {
    public partial class BaseSingleSelect {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.gridControlBaseSingleSelect = new DevExpress.XtraGrid.GridControl();
            this.gridViewBaseSingleSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBaseSingleSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBaseSingleSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBaseSingleSelect
            // 
            this.gridControlBaseSingleSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBaseSingleSelect.Location = new System.Drawing.Point(0, 0);
            this.gridControlBaseSingleSelect.MainView = this.gridViewBaseSingleSelect;
            this.gridControlBaseSingleSelect.Name = "gridControlBaseSingleSelect";
            this.gridControlBaseSingleSelect.Size = new System.Drawing.Size(415, 377);
            this.gridControlBaseSingleSelect.TabIndex = 5;
            this.gridControlBaseSingleSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBaseSingleSelect});
            this.gridControlBaseSingleSelect.DoubleClick += new System.EventHandler(this.DoubleClick_Handler);
            // 
            // gridViewBaseSingleSelect
            // 
            this.gridViewBaseSingleSelect.GridControl = this.gridControlBaseSingleSelect;
            this.gridViewBaseSingleSelect.Name = "gridViewBaseSingleSelect";
            this.gridViewBaseSingleSelect.OptionsBehavior.Editable = false;
            this.gridViewBaseSingleSelect.OptionsView.ColumnAutoWidth = false;
            this.gridViewBaseSingleSelect.OptionsView.ShowGroupPanel = false;
            // 
            // BaseSingleSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlBaseSingleSelect);
            this.Name = "BaseSingleSelect";
            this.Size = new System.Drawing.Size(415, 377);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBaseSingleSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBaseSingleSelect)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlBaseSingleSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBaseSingleSelect;
    }
}
