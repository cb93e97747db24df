// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct
{
    public class DateFormat { }
    public class DateFormatHelper : ReflectiveSerializer<DateFormat> { public static DateFormatHelper OBJ = new DateFormatHelper(); public static DateFormatHelper getInstance() { return OBJ; } }

    public class LayerFormat { }
    public class LayerFormatHelper : ReflectiveSerializer<LayerFormat> { public static LayerFormatHelper OBJ = new LayerFormatHelper(); public static LayerFormatHelper getInstance() { return OBJ; } }

    public class NumberFormat
    {
        private Byte? showForm_;
        public Byte? GetShowForm() { return showForm_; }
        public void SetShowForm(Byte? value) { showForm_ = value; }
        private Byte? decimalPlaces_;
        public Byte? GetDecimalPlaces() { return decimalPlaces_; }
        public void SetDecimalPlaces(Byte? value) { decimalPlaces_ = value; }
        private Byte? hasRangMin_;
        public Byte? GetHasRangMin() { return hasRangMin_; }
        public void SetHasRangMin(Byte? value) { hasRangMin_ = value; }
        private Double? rangMin_;
        public Double? GetRangMin() { return rangMin_; }
        public void SetRangMin(Double? value) { rangMin_ = value; }
        private Byte? hasRangMax_;
        public Byte? GetHasRangMax() { return hasRangMax_; }
        public void SetHasRangMax(Byte? value) { hasRangMax_ = value; }
        private Double? rangMax_;
        public Double? GetRangMax() { return rangMax_; }
        public void SetRangMax(Double? value) { rangMax_ = value; }
        private Int64? unitId_;
        public Int64? GetUnitId() { return unitId_; }
        public void SetUnitId(Int64? value) { unitId_ = value; }
        private string unitName_;
        public string GetUnitName() { return unitName_; }
        public void SetUnitName(string value) { unitName_ = value; }
        private string abbreviation_;
        public string GetAbbreviation() { return abbreviation_; }
        public void SetAbbreviation(string value) { abbreviation_ = value; }
        private string unitType_;
        public string GetUnitType() { return unitType_; }
        public void SetUnitType(string value) { unitType_ = value; }
    }
}
