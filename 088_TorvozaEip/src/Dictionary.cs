using DevExpress.XtraEditors.Repository;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 货品字典：把货品的颜色、内长、尺码填入下拉框
    /// </summary>
    public class Dictionary
    {
        public void GetDictColor(RepositoryItemComboBox comboBox, string goodsNo)
        {
            comboBox.Items.Clear();
            foreach (DataRow row in BusinessCommon.GoodsGetColorList(goodsNo).Rows)
                comboBox.Items.Add(ConvertService.ConvertToString(row["ColorID"]).Trim());
        }

        public void GetDictLong(RepositoryItemComboBox comboBox, string goodsNo)
        {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(BusinessCommon.GoodsGetLongList(goodsNo));
        }

        public void GetDictSize(RepositoryItemComboBox comboBox, string goodsNo)
        {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(BusinessCommon.GoodsGetSizeList(goodsNo) ?? new string[0]);
        }
    }
}
