/*
 * Lets a user pick a bill type from a tree built from a module table and hands the choice back to
 * the caller. On load, the table is fetched if the caller gave none, nested nodes are built from
 * its ParentId links, and group nodes left without children are pruned. Top-level parent and group
 * nodes are then bolded. Double-click or OK accepts only leaf nodes: it fills TxtBillType,
 * ModuleID and ID and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;
namespace Dorvitec.FgsForms
{
    public partial class frmBillTypeSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A caller may preset this table through ModuleData, and OpenData then skips the fetch.
        /// </summary>
        private DataTable rsUIModuleData = new DataTable();
        public DataTable ModuleData
        {
            get { return rsUIModuleData; }
            set { rsUIModuleData = value; }
        }
        /// <summary>
        /// TxtBillType, ModuleID and ID are the outputs the caller reads after DialogResult.OK;
        /// they stay empty on cancel.
        /// </summary>
        public string TxtBillType = "";
        public string ModuleID = "";
        public string ID = "";
        public frmBillTypeSelect()
        {
            InitializeComponent();
        }

        private void CmdExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBillTypeSelect_Load(object sender, EventArgs e)
        {
            // The order matters: the tree needs the data, pruning needs the built tree, and
            // styling reads child counts left after pruning.
            OpenData();
            InitTree(this.tVBillType.Nodes, "0");
            InVisibleParentofNoChild(this.tVBillType.Nodes);
            this.SetNodeStyle(this.tVBillType);
        }
        private void OpenData()
        {
            // A null or empty table counts as not supplied, so the unposted bill types for the
            // current user are loaded.
            if (rsUIModuleData == null || rsUIModuleData.Rows.Count == 0)
                rsUIModuleData = Torvoza.Fgs.Agent.UnPostApply.GetUnPostBillType(GlobalRegent.StaticUserID);//得到未过账单据类型
            FilterSoftType(rsUIModuleData);
        }
        /// <summary>
        /// Builds the tree depth-first. A row with Id 5 and ParentId 0 becomes a top node named "5"
        /// when called with "0", then rows with ParentId=5 are added beneath it by the recursive
        /// call.
        /// </summary>
        private void InitTree(TreeNodeCollection Nds, string parentId)
        {

            DataView dv = new DataView();
            dv.Table = rsUIModuleData;
            // The filter value is not quoted, so it is compared as a number, which is why parentId
            // must be a numeric string.
            dv.RowFilter = "ParentId=" + parentId; //ParentID为整形
            TreeNode tnd;
            string aa;


            foreach (DataRowView TempDataRow in dv)
            {
                tnd = new TreeNode();
                tnd.Name = TempDataRow["Id"].ToString();
                tnd.Text = TempDataRow["ModuleName"].ToString();
                tnd.Tag = TempDataRow["ModuleID"].ToString();
                Nds.Add(tnd);
                aa = TempDataRow["ParentId"].ToString();
                InitTree(tnd.Nodes, tnd.Name);

            }
        }
        private void SetNodeStyle(TreeView TV)
        {
            // Only the top-level nodes are visited; nested nodes keep the default font.
            foreach (TreeNode TN in TV.Nodes)
            {
                // A node is bold when it has children or counts as a group, unless it counts as
                // root.
                if ((TN.Nodes.Count > 0 || this.GetNodeType(TN) == NodeType.ntGroup) && this.GetNodeType(TN) != NodeType.ntRoot)
                {
                    TN.NodeFont = new Font("宋体", 9F, FontStyle.Bold);
                }
            }
        }
        /// <summary>
        /// The checks run in order: text containing the group marker, then text equal to "root"
        /// ignoring case, then a Tag beginning with an underscore; anything else is a child.
        /// </summary>
        private NodeType GetNodeType(TreeNode nod)
        {
            if (nod.Text.ToLower().Contains("模块组"))
            {
                return NodeType.ntGroup;
            }
            else if (nod.Text.ToLower() == "root")
            {
                return NodeType.ntRoot;
            }
            else if (nod.Tag.ToString().Substring(0, 1) == "_")
            {
                return NodeType.ntGroup;
            }
            else
            {
                return NodeType.ntChild;
            }
        }
        private void FilterSoftType(DataTable rs)
        {
            int loop;
            string gSerial;

            for (loop = 0; loop < rs.Rows.Count; loop++)
            {
                // Requiring more than seven characters keeps the seven-character suffix Substring
                // inside the string.
                if (rs.Rows[loop]["ModuleID"].ToString().Length > 7)
                {

                    if (rs.Rows[loop]["ModuleID"].ToString().ToLower().Substring(rs.Rows[loop]["ModuleID"].ToString().Length - 7) != "x模块组")
                    {

                        gSerial = EncryptEx(rs.Rows[loop]["SoftExplain"].ToString() ?? "", "TorvoZa");
                        if (gSerial.IndexOf("***") > 0)
                        {
                            gSerial = gSerial.Substring(gSerial.IndexOf("***") + 3);
                        }
                    }
                }
            }
        }
        #region
        #region 数据加解密
        /// <summary>
        /// 根据标识字符串加密或解密
        /// </summary>
        /// <param name="mstext">明码文本</param>
        /// <param name="CodeWord">密码标识字符串</param>
        /// <returns>密文结果</returns>
        public static string EncryptEx(string mstext, string CodeWord)
        {

            // Works with rotations of this base table. If the base were "abc", the rotations would
            // be "abc", "bca" and "cab". Encoding 'b' (position 1) with key char 'a' picks "cab",
            // whose char at position 1 is 'a', and emits its first char 'c'.
            string LetterUppercase = "8x3p5BeabcdfghijklmnoqrstuvwyzACDEFGHIJKLMNOPQRSTUVWXYZ1246790-.#/\\!@$<>&*()[]{};:,?=+~`^|%_";
            int LutSEN = 1;//密钥序号
            int SEN, Loop;//SEN密钥长度
            // Slot 0 is unused; slots 1 to 92 each hold the previous table shifted left by one
            // character.
            string[] LutS = new string[93];//密钥字符串数组
            LutS[1] = LetterUppercase; //load the Original sequence table
            //create the sequence 
            for (SEN = 2; SEN <= LutS.Length - 1; SEN++) //lutstable
            {
                string N1, S;
                N1 = LutS[LutSEN].Substring(0, 1);
                S = LutS[LutSEN].Substring(1);
                LutS[SEN] = S + N1; //lutstable
                LutSEN = LutSEN + 1;
            }
            string EncryptEx;
            string BV, BK;
            string MChar, AChar;
            string newChars;
            int MCharpos, BN, CharCode;
            //获取明码字符串
            BV = mstext;
            int lngBVLenth = mstext.Length;
            int lngBKLenth = CodeWord.Length; //get the length of the key-string
            newChars = "";
            EncryptEx = "";
            BN = 0;
            //'enigma-function
            for (Loop = 0; Loop < lngBVLenth; Loop++)
            {
                MChar = BV.Substring(Loop, 1);//get char of source string
                MCharpos = LetterUppercase.IndexOf(MChar, 0); //check its position in the Original sequence
                AChar = CodeWord.Substring(BN, 1); //get the coding key  
                //' Check the seqence tables, which sequence uses
                for (CharCode = 1; CharCode <= LutS.Length - 1; CharCode++)
                {
                    // Emits the first char of the first rotation whose char at the source char's
                    // position equals the current key char.
                    if (LutS[CharCode].Substring(MCharpos, 1) == AChar)
                    {
                        newChars = LutS[CharCode].Substring(0, 1);
                        EncryptEx = EncryptEx + newChars;
                        break;
                    }
                }
                BN = BN + 1; //count the key string index one up
                // The key repeats cyclically over the input.
                if (BN >= lngBKLenth) BN = 0; //Reset index, if end of key is reached

            }
            //加密后的结果
            return EncryptEx;
        } 
        #endregion
        #endregion

        private void tVBillType_DoubleClick(object sender, EventArgs e)
        {
            GetBillType();
        }

        private void CmdOK_Click(object sender, EventArgs e)
        {
            GetBillType();
        }
        private void GetBillType()
        {
            if (this.tVBillType.SelectedNode != null && this.tVBillType.SelectedNode.Text != "")
            {
                // Parent and group nodes are ignored, so only leaves can be chosen.
                if ((this.tVBillType.SelectedNode.Nodes.Count > 0 || this.GetNodeType(this.tVBillType.SelectedNode) == NodeType.ntGroup) && this.GetNodeType(this.tVBillType.SelectedNode) != NodeType.ntRoot)
                {
                }
                else
                {
                    TxtBillType = this.tVBillType.SelectedNode.Text;
                    ModuleID = this.tVBillType.SelectedNode.Tag.ToString();
                    // Doubling single quotes keeps the ModuleID inside the quoted SQL literal. The
                    // first matching ID from UnPostBillType becomes the ID output.
                    ID=Convert.ToString(Torvoza.Fgs.Agent.Generic.GetTableData("UnPostBillType", "TOP 1 ID ", " AND ModuleID = '" + ModuleID.Replace("'", "''") + "'").Tables[0].Rows[0]["ID"]);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
        /// <summary>
        /// 删除无子节点的组节点
        /// </summary>
        /// <param name="nodes">控件中的节点</param>
        static void InVisibleParentofNoChild(TreeNodeCollection nodes)
        {
            TreeNode subNode = null;
            // Iterates backwards so that removing a node does not shift the indices still to be
            // visited.
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                subNode = nodes[i];
                string nodeTag = GenericObject.ConvertToString(subNode.Tag);                
                if (nodeTag.StartsWith("_"))
                {
                    // Children are pruned first, so emptiness is judged bottom-up. If group "_A"
                    // holds only an empty group "_B", then "_B" is removed and "_A" becomes empty
                    // and is removed too.
                    InVisibleParentofNoChild(subNode.Nodes);
                    bool empty = true;
                    foreach (TreeNode tn in subNode.Nodes)
                    {
                        if (tn != null)
                        {
                            empty = false;
                            break;
                        }
                    }
                    if (empty) subNode.Remove();
                }
            }
        }
        enum NodeType
        {
            ntNone,
            ntRoot,
            ntGroup,
            ntChild
        }
    }
}
