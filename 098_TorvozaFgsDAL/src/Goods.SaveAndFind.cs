/*
 * Saves, deletes and searches goods records built from DataSet tables. Save copies each incoming
 * table onto one open connection as a working table, and may give a new goods number from a
 * scheme. It then sends one batched SQL command inside a transaction. That command rewrites the
 * main Goods row and replaces the child rows for that number, and a task is queued in the same
 * transaction. After commit it removes stale picture files and runs the task. DeleteByID follows
 * the same commit-then-task pattern, and the find methods wrap the query text from GetFindSQL for
 * unpaged, paged and counted results.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Central;
using Torvoza.Eip.DAL.Controls;

namespace Torvoza.Fgs.DAL
{
    public partial class Goods
    {
        /// <summary>
        /// Returns the goods number that was saved, which for a new goods item can be a number
        /// generated here rather than goods_No. isModify chooses between updating the existing
        /// Goods row and deleting then re-inserting it. Every SQL step uses the same open
        /// connection, because the working-table names made below are only used on conn.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string goods_No, string userNo)
        {
            #region 准备语句
            // After this call every row counts as unchanged, so later steps read the rows as plain
            // data and do not rely on row state.
            ds.AcceptChanges();   //保存前自动转变状态
            //
            StringBuilder sbcommand = new StringBuilder();
            //
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Number of size columns (S1..Sn) used to build the size column lists and the size
                // filter for GoodsSizeCancelDetail below.
                int int_maxsizecount = Generic.GetMaxSizeCount();

                #region 创建货号
                // A number is generated only for a new goods item whose first Goods row has a
                // non-blank GoodsSchemeID. In every other case the caller's goods_No is kept.
                bool blnCreateNoByScheme = false;
                string strTemp = string.Empty;
                if (!isModify)
                {
                    string goods_SchemeID = string.Empty;
                    // Only the first row is read, so a Goods table with no rows or without the
                    // GoodsSchemeID column never triggers generation.
                    if (ds.Tables["Goods"].Columns.Contains("GoodsSchemeID") && ds.Tables["Goods"].Rows.Count > 0)
                        goods_SchemeID = ConvertService.ConvertToString(ds.Tables["Goods"].Rows[0]["GoodsSchemeID"]).Trim();

                    if (goods_SchemeID.Length > 0)
                    {
                        strTemp = CreateGoodsNoByScheme(goods_SchemeID, ds);

                        // An empty result from the scheme is treated as a failure and stops the
                        // save before any table is copied or changed.
                        if (strTemp.Length > 0)
                        {
                            blnCreateNoByScheme = true;
                            goods_No = strTemp;
                        }
                        else
                        {
                            throw new Exception("自动生成货号异常 !");
                        }
                    }
                }
                #endregion

                // Each returned name is used below as a table in SQL on this connection. Later
                // statements read the incoming rows from these names, not from the DataSet.
                string tb_Goods = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["Goods"]);
                string tb_GoodsSaleInformation = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsSaleInformation"]);
                string tb_GoodsColor = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsColor"]);
                string tb_GoodsLong = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsLong"]);
                string tb_GoodsSizeCancelDetail = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsSizeCancelDetail"]);
                // GoodsMadeDescription and BarCode are optional. An empty name marks the table as
                // absent, and the matching SQL blocks are skipped.
                string tb_GoodsMadeDescription = string.Empty;
                if (ds.Tables.Contains("GoodsMadeDescription"))
                {
                    tb_GoodsMadeDescription = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsMadeDescription"]);
                }

                string tb_BarCode = string.Empty;
                if (ds.Tables.Contains("BarCode"))//Building new BarCodes
                {
                    tb_BarCode = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["BarCode"]);
                }

                bool blnCreateBarcodeTYpe = false;
                // When the BarCode table has a Type column, the barcode insert below also copies
                // Type.
                blnCreateBarcodeTYpe = Generic.ExistColumn("BarCode", "Type");//检查是否自动生成条码方式支持类型


                //增加商品图片表传值入合并处理的出路
                string tb_GoodsPictureByGoodsNo = string.Empty;
                // Pictures are handled only when the caller sends GoodsPictureByGoodsNo. Without
                // that table no picture rows are changed and no files are deleted.
                if (ds.Tables.Contains("GoodsPictureByGoodsNo"))
                {
                    // 把色组商品图片加到款色图片中
                    if (ds.Tables.Contains("GoodsPictureByColorID"))
                    {
                        // Rows from the color picture table are copied by ItemArray, so that table
                        // must have the same columns, in the same order, as GoodsPictureByGoodsNo.
                        foreach (DataRow row in ds.Tables["GoodsPictureByColorID"].Rows)
                        {
                            // A color row with neither a FileName nor a SourceFileName carries no
                            // picture and is not merged.
                            if (row["FileName"].ToString() != "" || row["SourceFileName"].ToString() != "")
                            {
                                ds.Tables["GoodsPictureByGoodsNo"].Rows.Add(row.ItemArray);

                            }
                        }
                    }

                    // Folder name from the GoodsPictureDir app setting, or "GoodsPicture" when the
                    // setting is missing.
                    string str_pictureDir = System.Configuration.ConfigurationManager.AppSettings["GoodsPictureDir"] ?? "GoodsPicture";
                    // This runs after the merge, so merged color rows are adjusted too. Example:
                    // FilePath "img/" with a non-blank FileName becomes "img/GoodsPicture/". Rows
                    // with a blank FileName keep their FilePath.
                    foreach (DataRow row in ds.Tables["GoodsPictureByGoodsNo"].Rows)
                    {
                        if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["FileName"])))
                            row["FilePath"] = ConvertService.ConvertToString(row["FilePath"]).Trim() + str_pictureDir + "/";
                    }
                    tb_GoodsPictureByGoodsNo = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsPictureByGoodsNo"]);
                }
                DataSet dsDeletePictrueFiles = null;
                // On modify, collect the file names of stored pictures that this save will drop or
                // replace, so the files can be removed after commit. For a new item this stays
                // null.
                if (isModify && !string.IsNullOrWhiteSpace(tb_GoodsPictureByGoodsNo))
                {
                    sbcommand.Length = 0;
                    sbcommand.AppendLine("SELECT A.[FileName]");
                    sbcommand.AppendLine("FROM GoodsPicture A");
                    sbcommand.AppendLine("WHERE A.Goods_No = @Goods_no");
                    // Selects a stored picture whose ID has no incoming row with a non-blank
                    // SourceFileName. That includes IDs missing from the incoming table.
                    sbcommand.AppendLine("AND ( NOT EXISTS (SELECT 1 FROM [" + tb_GoodsPictureByGoodsNo + "] B WHERE A.ID = B.ID AND LTRIM(ISNULL(B.SourceFileName,'')) <> '')");
                    // Also selects a stored picture whose ID is still present but whose FileName
                    // changed, since its old file is replaced.
                    sbcommand.AppendLine("         OR EXISTS (SELECT 1 FROM [" + tb_GoodsPictureByGoodsNo + "] C WHERE A.ID = C.ID AND A.[FileName] <> C.[FileName])");
                    sbcommand.AppendLine("         )");
                    DbCommand dbcmd = db.GetSqlStringCommand(sbcommand.ToString());
                    dbcmd.CommandText = sbcommand.ToString();
                    dbcmd.Connection = conn;
                    db.AddInParameter(dbcmd, "Goods_no", DbType.AnsiString, goods_No);
                    dsDeletePictrueFiles = db.ExecuteDataSet(dbcmd);
                }


                string tb_GoodsDpPart = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsDpPart"]);

                // Incoming rows carry the placeholder goods number '自动生成' until a real number
                // exists. Here every working table's placeholder is replaced with the generated
                // number. This runs before the transaction starts.
                if (blnCreateNoByScheme)
                {
                    sbcommand.Clear();
                    sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_Goods);
                    sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsSaleInformation);
                    sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsColor);
                    sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsLong);
                    sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsSizeCancelDetail);
                    if (tb_GoodsMadeDescription.Length > 0 )
                        sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsMadeDescription);
                    if (tb_BarCode.Length > 0)
                        sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_BarCode);
                    if (tb_GoodsPictureByGoodsNo.Length > 0)
                        sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsPictureByGoodsNo);
                    if (tb_GoodsDpPart.Length > 0)
                        sbcommand.AppendFormat("UPDATE {0} SET Goods_no = @Goods_no WHERE Goods_no = '自动生成' \n", tb_GoodsDpPart);

                    DbCommand dbcmd = db.GetSqlStringCommand(sbcommand.ToString());
                    dbcmd.CommandText = sbcommand.ToString();
                    dbcmd.Connection = conn;
                    db.AddInParameter(dbcmd, "Goods_no", DbType.AnsiString, goods_No);
                    dbcmd.ExecuteNonQuery();
                }


                int tasknum;
                string TempUpdate = string.Empty;
                // Number of Definition columns (Definition1..DefinitionN) for this user. It sets
                // how many such columns the update and insert statements list.
                int goodsdefinecount = ConvertService.ConvertToInt(Torvoza.Common.Dal.Commons.getGoodsDefinitionCount(userNo));
                string TempInsert = string.Empty;
                // Everything from here to Commit runs in this transaction: the batched command and
                // the task record. A failure rolls all of it back.
                DbTransaction trans = conn.BeginTransaction();

                try
                {
                    // The builder is reused. Clearing it drops the placeholder update text above,
                    // so the batch starts empty.
                    sbcommand.Length = 0;
                    #region Goods insert
                    if (isModify)
                    {
                        #region UPDATE
                        // Example with a count of 2: appends ", A.Definition1 = B.Definition1,
                        // A.Definition2 = B.Definition2".
                        for (int i = 1; i <= goodsdefinecount; i++)
                            TempUpdate = TempUpdate + string.Format(", A.Definition{0} = B.Definition{1}", i, i);

                        sbcommand.AppendLine("UPDATE A SET A.Goods_Name = B.Goods_Name, A.HelpRemember = B.HelpRemember");
                        sbcommand.AppendLine("    , A.Size_Class = B.Size_Class, A.GoodsRemark = B.GoodsRemark, A.ShutOut = ISNULL(B.ShutOut,0)");
                        sbcommand.AppendLine("    , A.Brand = B.Brand, A.Category = B.Category, A.GoodsDate = B.GoodsDate, A.Category2 = B.Category2");
                        sbcommand.AppendLine("    , A.range = B.range, A.Pattern = B.Pattern, A.Item = B.Item, A.Authorisation = B.Authorisation, A.Season = B.Season");
                        sbcommand.AppendLine("    , A.Year = B.Year, A.Sex = B.Sex, A.NewOld = B.NewOld, A.Unit = B.Unit");
                        // Append, not AppendLine, so the Definition assignments continue on the
                        // same SET list.
                        sbcommand.Append("    , A.Modi_Operator = @Modi_Operator, A.Modi_OperatorTime = GETDATE()");
                        sbcommand.AppendLine(TempUpdate);
                        sbcommand.AppendLine("    , A.ReturnCycle = B.ReturnCycle, A.BackCycle = B.BackCycle");
                        sbcommand.AppendLine("    , A.Material = B.Material, A.InsideMaterial = B.InsideMaterial, A.FillMaterial = B.FillMaterial, A.Material1 = B.Material1");
                        sbcommand.AppendLine("    , A.Material2 = B.Material2, A.Material3 = B.Material3");
                        sbcommand.AppendLine("    , A.ManuFacturer = B.ManuFacturer, A.Supply_No = B.Supply_No, A.ProducingArea = B.ProducingArea");
                        sbcommand.AppendLine("    , A.ExecuteStandard = B.ExecuteStandard, A.SizeTypeID = B.SizeTypeID, A.SizeTypeID2 = B.SizeTypeID2");
                        sbcommand.AppendLine("    , A.Reserve1 = B.Reserve1, A.Reserve2 = B.Reserve2, A.Reserve3 = B.Reserve3, A.Reserve4 = B.Reserve4");
                        sbcommand.AppendLine("    , A.Property = B.Property, A.Xingzhi = B.Xingzhi, A.Designer = B.Designer");
                        sbcommand.AppendLine("    , A.UnitPrice = B.UnitPrice, A.DpPrice2 = B.DpPrice2, A.DpPrice3 = B.DpPrice3, A.DpPrice4 = B.DpPrice4");
                        sbcommand.AppendLine("    , A.DpPrice5 = B.DpPrice5, A.DpPrice6 = B.DpPrice6, A.DpPrice7 = B.DpPrice7, A.DpPrice8 = B.DpPrice8");
                        sbcommand.AppendLine("    , A.DpPrice9 = B.DpPrice9, A.DpPrice10 = B.DpPrice10, A.DpPrice11 = B.DpPrice11, A.DpPrice12 = B.DpPrice12");
                        sbcommand.AppendLine("    , A.TaxRate = B.TaxRate");
                        sbcommand.AppendLine("    , A.WholeSalePrice = B.WholeSalePrice, A.BuPrice = B.BuPrice, A.QiPrice = B.QiPrice, A.PuPrice = B.PuPrice, A.MaiPrice = B.MaiPrice");
                        sbcommand.AppendLine("    , A.Picture = B.Picture, A.Picture2 = B.Picture2, A.Picture3 = B.Picture3");
                        sbcommand.AppendLine("    , A.EstimatedDeliveryDate = B.EstimatedDeliveryDate");
                        sbcommand.AppendLine("    , A.SafeCategory = B.SafeCategory");
                        sbcommand.AppendLine("    , A.ListingBand = B.ListingBand");
                        sbcommand.AppendLine("    , A.DpPart = B.DpPart");
                        sbcommand.AppendLine("    , A.RecommendUnitPrice = B.RecommendUnitPrice");
                        sbcommand.AppendLine("    , A.BarCodeSchemeID = B.BarCodeSchemeID");
                        sbcommand.AppendLine("    , A.IsNotCalcStock = B.IsNotCalcStock");
                        sbcommand.AppendLine("    FROM [Goods] A ");
                        // Only Goods rows whose number matches a row in the working table are
                        // updated. GoodsSchemeID and Input_Date are not in this list, so they keep
                        // their stored values.
                        sbcommand.AppendFormat(" INNER JOIN [{0}] B ON A.Goods_No = B.Goods_No", tb_Goods);
                        #endregion
                    }
                    else
                    {
                        #region INSERT
                        // Example with a count of 2: ", Definition1, Definition2". The same text
                        // is used in both the column list and the select list, so the working
                        // table must have columns of these names.
                        for (int i = 1; i <= goodsdefinecount; i++)
                            TempInsert = TempInsert + string.Format(", Definition{0}", i);

                        // Clearing any existing row with this number first makes the insert act as
                        // a replace.
                        sbcommand.AppendLine("DELETE FROM Goods WHERE Goods_No = @Goods_No");

                        sbcommand.AppendLine("INSERT INTO [Goods] (Goods_No ,Goods_Name ,HelpRemember ,Size_Class ,Input_Date,GoodsRemark,ShutOut");

                        sbcommand.AppendLine(",Brand,Category,GoodsDate,Category2,range,Pattern,Item,Authorisation,Season");

                        sbcommand.AppendLine(",Year,Sex,NewOld,Unit,Operator, Modi_Operator, Modi_OperatorTime");
                        sbcommand.AppendLine(TempInsert);
                        sbcommand.AppendLine(",ReturnCycle,BackCycle");
                        sbcommand.AppendLine(",Material,InsideMaterial,FillMaterial,Material1,Material2,Material3");
                        sbcommand.AppendLine(",ManuFacturer,Supply_No,ProducingArea,ExecuteStandard,SizeTypeID,SizeTypeID2");
                        sbcommand.AppendLine(",Reserve1,Reserve2,Reserve3,Reserve4,Property,Xingzhi,Designer");
                        sbcommand.AppendLine(",UnitPrice,DpPrice2,DpPrice3,DpPrice4,DpPrice5,DpPrice6");
                        sbcommand.AppendLine(",DpPrice7,DpPrice8,DpPrice9,DpPrice10,DpPrice11,DpPrice12");
                        sbcommand.AppendLine(",TaxRate");
                        sbcommand.AppendLine(",WholeSalePrice,BuPrice,QiPrice,PuPrice,MaiPrice");
                        sbcommand.AppendLine(",Picture,Picture2,Picture3");
                        sbcommand.AppendLine(",EstimatedDeliveryDate");
                        sbcommand.AppendLine(",SafeCategory");
                        sbcommand.AppendLine(",ListingBand");
                        sbcommand.AppendLine(",DpPart");
                        sbcommand.AppendLine(",RecommendUnitPrice");
                        sbcommand.AppendLine(",BarCodeSchemeID, GoodsSchemeID,IsNotCalcStock)");

                        // TOP 1 inserts at most one Goods row even if the working table holds
                        // more. Without an ORDER BY, SQL Server does not fix which row that is.
                        sbcommand.AppendLine("SELECT TOP 1 @Goods_No ,Goods_Name ,HelpRemember ,Size_Class,  GETDATE(), GoodsRemark,ISNULL(ShutOut,0)");

                        sbcommand.AppendLine(",Brand,Category,GoodsDate,Category2,range,Pattern,Item,Authorisation,Season");

                        // The operator parameter fills both Operator and Modi_Operator for a new
                        // row.
                        sbcommand.Append(",Year,Sex,NewOld,Unit,@Modi_Operator,@Modi_Operator,GETDATE()");
                        sbcommand.AppendLine(TempInsert);
                        sbcommand.AppendLine(",ReturnCycle,BackCycle");
                        sbcommand.AppendLine(",Material,InsideMaterial,FillMaterial,Material1,Material2,Material3");
                        sbcommand.AppendLine(",ManuFacturer,Supply_No,ProducingArea,ExecuteStandard,SizeTypeID,SizeTypeID2");
                        sbcommand.AppendLine(",Reserve1,Reserve2,Reserve3,Reserve4,Property,Xingzhi,Designer");
                        sbcommand.AppendLine(",UnitPrice,DpPrice2,DpPrice3,DpPrice4,DpPrice5,DpPrice6");
                        sbcommand.AppendLine(",DpPrice7,DpPrice8,DpPrice9,DpPrice10,DpPrice11,DpPrice12");
                        sbcommand.AppendLine(",TaxRate");
                        sbcommand.AppendLine(",WholeSalePrice,BuPrice,QiPrice,PuPrice,MaiPrice");
                        sbcommand.AppendLine(",Picture,Picture2,Picture3");
                        sbcommand.AppendLine(",EstimatedDeliveryDate");
                        sbcommand.AppendLine(",SafeCategory");
                        sbcommand.AppendLine(",ListingBand");
                        sbcommand.AppendLine(",DpPart");
                        sbcommand.AppendLine(",RecommendUnitPrice");
                        sbcommand.AppendLine(", BarCodeSchemeID, GoodsSchemeID,IsNotCalcStock");
                        // AppendFormat adds no line break. The leading spaces on each following
                        // fragment keep the statements from running together in the batch.
                        sbcommand.AppendFormat(" FROM [{0}]", tb_Goods);
                        #endregion
                    }

                    // Each child table below is replaced as a whole: all rows for the goods number
                    // are deleted, then re-inserted from the working table under @Goods_No,
                    // whatever number the incoming rows carry.
                    sbcommand.AppendLine("    DELETE FROM [GoodsColor]  WHERE Goods_No = @Goods_No");
                    sbcommand.AppendLine("    INSERT INTO [GoodsColor]");
                    sbcommand.AppendLine("    (Goods_No,ColorID)");
                    sbcommand.AppendLine("    SELECT @Goods_No,ColorID");
                    sbcommand.AppendFormat("    FROM [{0}]", tb_GoodsColor);

                    sbcommand.AppendLine("    DELETE FROM [GoodsLong]  WHERE Goods_No = @Goods_No");
                    sbcommand.AppendLine("    INSERT INTO [GoodsLong]");
                    sbcommand.AppendLine("    (Goods_No,Long)");
                    sbcommand.AppendLine("    SELECT @Goods_No,Long");
                    sbcommand.AppendFormat("    FROM [{0}]", tb_GoodsLong);

                    // When GoodsMadeDescription was not sent, its stored rows are left as they are
                    // rather than cleared.
                    if (!string.IsNullOrEmpty(tb_GoodsMadeDescription))
                    {
                        sbcommand.AppendLine("    DELETE FROM [GoodsMadeDescription]  WHERE Goods_No = @Goods_No");
                        sbcommand.AppendLine("    INSERT INTO [GoodsMadeDescription]");
                        sbcommand.AppendLine("    (Goods_No,ColorID,WoodPattern,Leather,LeatherName,Inwardly,OuterBottom,Undersole,Halfsole,Toplife,ShoeFlower,TextleLabel,Pack,Block,MachiningTechnics,Heel,HeelHigh,CanisterHigh,GoodsPackageID)");
                        sbcommand.AppendLine("    SELECT  @Goods_No,ColorID,WoodPattern,Leather,LeatherName,Inwardly,OuterBottom,Undersole,Halfsole,Toplife,ShoeFlower,TextleLabel,Pack,Block,MachiningTechnics,Heel,HeelHigh,CanisterHigh,GoodsPackageID");
                        sbcommand.AppendFormat("    FROM [{0}]", tb_GoodsMadeDescription);
                    }

                    sbcommand.AppendLine("    DELETE FROM [GoodsSaleInformation]  WHERE Goods_No = @Goods_No");
                    sbcommand.AppendLine("    INSERT INTO [GoodsSaleInformation]");
                    sbcommand.AppendLine("    (Goods_No,Region,Customer_ID,DeliveryDays,SaleBegainDate,SaleEndDate,TrySaleDays,SaleRange)");
                    sbcommand.AppendLine("    SELECT  @Goods_No,Region,Customer_ID,DeliveryDays,SaleBegainDate,SaleEndDate,TrySaleDays,SaleRange");
                    sbcommand.AppendFormat("    FROM [{0}]", tb_GoodsSaleInformation);

                    //可能订货量
                    sbcommand.AppendLine("    DELETE FROM [GoodsSizeCancelDetail]  WHERE Goods_No = @Goods_No");
                    sbcommand.AppendLine("    INSERT INTO [GoodsSizeCancelDetail] ");
                    // The column lists come from SizeField for int_maxsizecount size columns, so
                    // the working table must have those size columns.
                    sbcommand.AppendLine("    (Goods_No, [ColorID], [Long], " + SizeField.GetSizeFieldForInsert(int_maxsizecount, "") + ")");
                    sbcommand.AppendLine("    SELECT @Goods_No, [ColorID], [Long], " + SizeField.GetSizeField(int_maxsizecount, "", ""));
                    sbcommand.AppendFormat("    FROM [{0}]", tb_GoodsSizeCancelDetail);
                    // WHERE 1=1 lets the size filter below start with AND.
                    sbcommand.AppendLine("    WHERE 1=1");
                    // Builds an OR over the size flags so that only rows with at least one size
                    // flag equal to 1 are stored. With 3 sizes this gives "AND ( S1 = 1 OR S2 = 1
                    // OR S3 = 1 )". With 1 size it gives "AND ( S1 = 1 OR S1 = 1 )". With 0 sizes
                    // no filter is added.
                    for (int i = 1; i <= int_maxsizecount; i++)
                    {
                        if (i == 1)
                            sbcommand.Append("    AND ( S" + i.ToString() + " = 1");
                        else if (i < int_maxsizecount)
                            sbcommand.Append("    OR S" + i.ToString() + " = 1");
                        // Not an else branch: the last index always closes the parenthesis,
                        // including when it is also the first.
                        if (i == int_maxsizecount)
                            sbcommand.Append("    OR S" + i.ToString() + " = 1 )");

                    }

                    //条码附表
                    if (!string.IsNullOrWhiteSpace(tb_BarCode))
                    {
                        // Barcodes are stored in upper case, and rows with a null or empty barcode
                        // are skipped.
                        sbcommand.AppendLine("    DELETE FROM [BarCode]  WHERE Goods_No = @Goods_No");
                        sbcommand.AppendLine("    INSERT INTO [BarCode]");
                        sbcommand.AppendLine("    (Goods_no, ColorID, Long, Size, BarCode" + (blnCreateBarcodeTYpe ? ", Type" : string.Empty) + ")");
                        sbcommand.AppendLine("    SELECT  @Goods_No,ColorID, Long, Size, upper(BarCode) as BarCode " + (blnCreateBarcodeTYpe ? ", Type" : string.Empty));
                        sbcommand.AppendFormat("    FROM [{0}]", tb_BarCode);
                        sbcommand.AppendFormat("    WHERE ISNULL(BarCode,'') <> ''", tb_BarCode);
                    }

                    //商品图片表
                    if (!string.IsNullOrWhiteSpace(tb_GoodsPictureByGoodsNo))
                    {
                        // On modify, existing picture rows are first updated by ID from the
                        // working table, so kept pictures keep their IDs.
                        if (isModify)
                        {

                            sbcommand.AppendLine();
                            sbcommand.AppendLine(" UPDATE A SET A.Goods_No = B.Goods_No, A.ColorID = B.ColorID, A.OrderIndex = B.OrderIndex");
                            sbcommand.AppendLine("     , A.Description = B.Description, A.FileName = B.FileName, A.FilePath = B.FilePath");
                            sbcommand.AppendLine("     , A.SourceFileName = B.SourceFileName");
                            sbcommand.AppendLine(" FROM [GoodsPicture] A ");
                            sbcommand.AppendFormat(" INNER JOIN [{0}] B ON A.ID = B.ID", tb_GoodsPictureByGoodsNo);
                        }

                        sbcommand.AppendLine();
                        // Removes this goods item's stored pictures whose ID is no longer in the
                        // working table. Their files were collected earlier in
                        // dsDeletePictrueFiles.
                        sbcommand.AppendLine("DELETE A FROM [GoodsPicture] A");
                        sbcommand.AppendLine("WHERE A.Goods_No = @Goods_no");
                        sbcommand.AppendLine(" AND NOT EXISTS (SELECT 1 FROM [" + tb_GoodsPictureByGoodsNo + "] B WHERE A.ID = B.ID )");

                        sbcommand.AppendLine();
                        // Inserts only rows whose ID is not yet stored anywhere in GoodsPicture,
                        // so rows updated above are not inserted twice.
                        sbcommand.AppendLine(" INSERT INTO [GoodsPicture]");
                        sbcommand.AppendLine(" (ID, Goods_No, ColorID, OrderIndex, Description, FilePath, FileName, SourceFileName)");
                        sbcommand.AppendLine(" SELECT ID, @Goods_no, ColorID, OrderIndex, Description, FilePath, FileName, SourceFileName");
                        sbcommand.AppendFormat("    FROM [{0}] A", tb_GoodsPictureByGoodsNo);
                        sbcommand.AppendLine(" WHERE 1 = 1");
                        sbcommand.AppendLine("     AND NOT EXISTS (SELECT 1 FROM [GoodsPicture] B WHERE A.ID = B.ID)");
                    }

                    //大货配件表
                    if (!string.IsNullOrEmpty(tb_GoodsDpPart))
                    {
                        sbcommand.AppendLine();
                        // Replaces the part rows and keeps only rows with a non-empty DpPart.
                        sbcommand.AppendLine(" DELETE FROM [GoodsDpPart]  WHERE Goods_No = @Goods_No");
                        sbcommand.AppendLine(" INSERT INTO [GoodsDpPart]");
                        sbcommand.AppendLine("    (Goods_No,ColorID,DpPart)");
                        sbcommand.AppendLine(" SELECT  @Goods_No,ColorID,DpPart");
                        sbcommand.AppendFormat(" FROM [{0}]", tb_GoodsDpPart);
                        sbcommand.AppendFormat(" WHERE ISNULL(DpPart,'') <> ''", tb_GoodsDpPart);
                    }

                    // The whole batch runs as one command bound to the transaction. A failure in
                    // any statement reaches the catch block and rolls back.
                    DbCommand cmd = db.GetSqlStringCommand(sbcommand.ToString());
                    cmd.CommandText = sbcommand.ToString();
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    db.AddInParameter(cmd, "Goods_no", DbType.AnsiString, goods_No);
                    // A null user is stored as an empty operator string.
                    db.AddInParameter(cmd, "Modi_Operator", DbType.AnsiString, userNo ?? string.Empty);
                    cmd.ExecuteNonQuery();

                    #endregion
                    // The task record is written in the same transaction, so it exists only if the
                    // data change is committed.
                    tasknum = Task.AddTask(db, conn, trans, "goods", goods_No, isModify ? Task.TaskType.Update : Task.TaskType.Insert);
                    trans.Commit();
                    // Set to null after commit so that a failure in the file cleanup or the task
                    // run below does not try to roll back a committed transaction.
                    trans = null;

                    // Files are deleted only after the database change is committed. For a new
                    // item the argument is null.
                    DeleteGoodsPicture(dsDeletePictrueFiles);
                    CentralAPI.ExecuteTask(tasknum);
                    return goods_No;
                }
                catch (Exception err)
                {
                    // trans is null here only when the failure came after commit.
                    if (trans != null)
                        trans.Rollback();
                    throw err;
                }
            }
            #endregion
        }

        /// <summary>
        /// Deletes the Goods, BarCode and GoodsPicture rows for a goods number in one transaction,
        /// queues a delete task, then runs the task and removes picture files. Returns the number
        /// of GoodsPicture rows deleted, because result is overwritten by each later delete.
        /// </summary>
        public static int DeleteByID(string goods_No, string usrNo)
        {

            #region Parameters
            Database db;
            #endregion
            #region Init Parameters Values
            db = DatabaseService.NewDatabase();
            #endregion
            StringBuilder sbcommand = new StringBuilder();
            DataSet ds = null;
            using (DbConnection conn = db.CreateConnection())
            {

                conn.Open();

                DbTransaction trans = conn.BeginTransaction();
                try
                {

                    sbcommand.Length = 0;

                    // 新商品主表
                    sbcommand.AppendLine("DELETE FROM Goods WHERE Goods_no=@Goods_no");
                    DbCommand cmd = db.GetSqlStringCommand(sbcommand.ToString());
                    db.AddInParameter(cmd, "Goods_no", DbType.AnsiString, goods_No);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    // Zero rows affected is not treated as an error. The following deletes still
                    // run.
                    int result = cmd.ExecuteNonQuery();

                    sbcommand.Length = 0;
                    sbcommand.AppendLine("DELETE FROM  A ");
                    sbcommand.AppendLine("FROM BarCode A ");
                    sbcommand.AppendLine("WHERE A.Goods_No = @Goods_No");
                    cmd = db.GetSqlStringCommand(sbcommand.ToString());
                    db.AddInParameter(cmd, "Goods_no", DbType.AnsiString, goods_No);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    result = cmd.ExecuteNonQuery();

                    // The picture file names are read before their rows are deleted, so they are
                    // still known when the files are removed after commit.
                    sbcommand.Length = 0;
                    sbcommand.AppendLine("SELECT A.[FileName]");
                    sbcommand.AppendLine("FROM GoodsPicture A");
                    sbcommand.AppendLine("WHERE A.Goods_No = @Goods_no");
                    cmd = db.GetSqlStringCommand(sbcommand.ToString());
                    cmd.CommandText = sbcommand.ToString();
                    cmd.Connection = conn;
                    db.AddInParameter(cmd, "Goods_no", DbType.AnsiString, goods_No);
                    ds = db.ExecuteDataSet(cmd);


                    sbcommand.Length = 0;
                    sbcommand.AppendLine("DELETE FROM  A ");
                    sbcommand.AppendLine("FROM GoodsPicture A ");
                    sbcommand.AppendLine("WHERE A.Goods_No = @Goods_No");
                    cmd = db.GetSqlStringCommand(sbcommand.ToString());
                    db.AddInParameter(cmd, "Goods_no", DbType.AnsiString, goods_No);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    result = cmd.ExecuteNonQuery();

                    // The delete task is written inside the transaction, so it exists only if the
                    // deletes commit.
                    int tasknum = Task.AddTask(db, conn, trans, "goods", goods_No, Task.TaskType.Delete);
                    trans.Commit();
                    // Nulling the transaction keeps the catch block from rolling back after a
                    // successful commit.
                    trans = null;

                    // Here the task runs before the files are removed, the reverse of the order in
                    // Save.
                    CentralAPI.ExecuteTask(tasknum);
                    DeleteGoodsPicture(ds);

                    return result;
                }
                catch (Exception err)
                {
                    if (trans != null)
                        trans.Rollback();
                    throw err;
                }
            }
        }

        /// <summary>
        /// A page index of 0 takes the unpaged branch of FindByPageIndex, so every matching row is
        /// returned.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            return FindByPageIndex(dsFindCondition, 0, 0);
        }

        /// <summary>
        /// Counts the rows the search would return by wrapping the find query as a subquery.
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            #region Parameters
            Database db;
            #endregion
            #region Init Parameters Values
            db = DatabaseService.NewDatabase();
            #endregion
            DbCommand cmd = null;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //
                string sql = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, ref cmd, conn, false) + ") A";
                // cmd starts as null and is used right away, so GetFindSQL is relied on to create
                // it through the ref argument, with any search parameters it needs.
                cmd.CommandText = sql;
                cmd.Connection = conn;
                return (int)db.ExecuteScalar(cmd);
            }
        }

        /// <summary>
        /// pageIndex is 1-based, and 0 means no paging. Example: pageIndex 3 with pageSize 20
        /// returns rows 41 to 60. The result table is named "Goods".
        /// </summary>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            #region Parameters
            Database db;
            #endregion
            #region Init Parameters Values
            db = DatabaseService.NewDatabase();
            #endregion
            DbCommand cmd = null;
            string sql = "";

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //
                if (pageIndex == 0)
                    sql = GetFindSQL(dsFindCondition, db, ref cmd, conn, false);
                else
                {
                    // The paged call passes true, and this wrapper filters on RowNumber, so that
                    // form of the find query must supply a RowNumber column.
                    StringBuilder sqlFrame = new StringBuilder();
                    sqlFrame.AppendLine("SELECT *");
                    sqlFrame.AppendLine("FROM (");
                    sqlFrame.AppendLine("      " + GetFindSQL(dsFindCondition, db, ref cmd, conn, true));
                    sqlFrame.AppendLine("     ) A");
                    sqlFrame.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    sql = sqlFrame.ToString();
                }

                cmd.CommandText = sql;
                cmd.Connection = conn;
                // The paging parameters are added in both cases. The unpaged SQL does not
                // reference them, so their values, such as -pageSize and 0 for page 0, have no
                // effect there.
                db.AddInParameter(cmd, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(cmd, "PageEnd", DbType.Int32, pageSize * (pageIndex));
                DataSet ds = db.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "Goods";
                // RowNumber exists only for paging, so it is dropped and the paged and unpaged
                // results have the same columns.
                if (ds.Tables[0].Columns.Contains("RowNumber"))
                    ds.Tables[0].Columns.Remove("RowNumber");

                return ds;
            }
        }
    }
}
