using System;
using Regent.Generic;
using Regent.Windows;

namespace Torvoza.Pos
{
    /// <summary>
    /// 试衣统计：本店一段日期内的进店人数、试衣数、销售小票数及转化率（销售分析指标）
    /// </summary>
    public partial class FormTryOn : AreaWorkBase
    {
        public FormTryOn(MainConsole mainConsole)
        {
            InitializeComponent();
            MainConsole = mainConsole;
            DateTime shopDate = Convert.ToDateTime(mainConsole.globalRegent.ShopDate);
            deBegin.DateTime = shopDate;
            deEnd.DateTime = shopDate;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            dgTryOn.DataSource = Torvoza.Pos.Agent.KPI.SaleAnalysisByCycle(MainConsole.globalRegent.ShopID, deBegin.DateTime, deEnd.DateTime).Tables[0];
        }
    }
}
