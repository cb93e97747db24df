using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Controls
{
    /// <summary>
    /// 百分比输入：数值加 "%"；离开时按小数位数取整，限在最小、最大值之间，不许负数时负数清空
    /// </summary>
    public class PercentEditControl : XtraUserControl
    {
        private readonly TextEdit txtValue = new TextEdit { Dock = DockStyle.Fill };

        public PercentEditControl()
        {
            Controls.Add(txtValue);
            Controls.Add(new LabelControl { Text = "%", Dock = DockStyle.Right, AutoSize = true });
            txtValue.Leave += (sender, e) => Value = Normalize(txtValue.Text);
            txtValue.TextChanged += (sender, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool AllowNegative { get; set; }

        /// <summary>
        /// 小数位数
        /// </summary>
        public int Digit { get; set; }

        public decimal MaxValue { get; set; } = 100;

        public decimal MinValue { get; set; }

        public bool ReadOnly
        {
            get { return txtValue.Properties.ReadOnly; }
            set { txtValue.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// 输入的数值文字，空串为未输入
        /// </summary>
        public string Value
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value ?? ""; }
        }

        public event EventHandler ValueChanged;

        private string Normalize(string text)
        {
            decimal value;
            if (!decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value)) return "";
            if (value < 0 && !AllowNegative) return "";
            value = Math.Round(Math.Min(MaxValue, Math.Max(MinValue, value)), Digit);
            return value.ToString("F" + Digit, CultureInfo.CurrentCulture);
        }
    }
}
