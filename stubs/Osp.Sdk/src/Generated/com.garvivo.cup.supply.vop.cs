// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.garvivo.cup.supply.vop
{
    public class CategoryListModel
    {
        private String categoryId_;
        public String GetCategoryId() { return categoryId_; }
        public void SetCategoryId(String value) { categoryId_ = value; }
        private String categoryName_;
        public String GetCategoryName() { return categoryName_; }
        public void SetCategoryName(String value) { categoryName_ = value; }
        private int? categoryLevel_;
        public int? GetCategoryLevel() { return categoryLevel_; }
        public void SetCategoryLevel(int? value) { categoryLevel_ = value; }
    }

    public class MultiPackageModel { }
    public class MultiPackageModelHelper : ReflectiveSerializer<MultiPackageModel> { public static MultiPackageModelHelper OBJ = new MultiPackageModelHelper(); public static MultiPackageModelHelper getInstance() { return OBJ; } }
}
