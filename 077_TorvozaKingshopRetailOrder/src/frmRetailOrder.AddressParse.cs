/*
 * Handles several receiver and payment events on the retail order form, and turns free-text
 * Chinese addresses into province, city and district values using the cached area table. When a
 * receiver field raises GatewaySafe, the stored order row is read, and for orders of platform ID
 * 29 the field shows decrypted text from PddSafeLog. Pay status and payment mode are linked, and
 * payment mode decides whether the post-fee-only checkbox is shown. Two static parsers match an
 * address against area rows in different ways and return an AddressInfo. The parse button fills
 * the receiver controls from the result of SmartAddressInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.PostRetailOrder;

using DevExpress.XtraEditors;
using Torvoza.Kingshop.Safe;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailOrder : FormBill
    {
        /// <summary>
        /// Replaces a receiver field's text with a decrypted value from the stored order row. The
        /// row is read fresh from ks2_retailorder on each call. Which encrypted column is used
        /// depends on which of the four receiver text boxes raised the event.
        /// </summary>
        private void GatewaySafe(object sender, EventArgs e)
        {
            // A bill that is still being added has no saved row to read, so the field is left
            // alone.
            if (CurrentEditStatus == EditStatus.Adding)
                return;

            // Single quotes in the id are doubled so that it stays inside the SQL string literal,
            // and a null id is queried as an empty string.
            DataTable table = Generic.GetTableData("ks2_retailorder", "*", "AND RetailOrderID='" + (RetailOrderID ?? "").Replace("'", "''") + "'").Tables[0];
            TextEdit textEdit = (TextEdit)sender;

            if (table.Rows.Count > 0)
            {
                DataRow currentRow = table.Rows[0];

                // Orders whose PlatformID is not 29 leave the field untouched. SellerNo is the
                // customer's RealUserId and is null if that lookup returns null.
                int platFormId = ConvertService.ConvertToInt(currentRow["PlatformID"]);
                string SellerNo = Generic.GetScaleData("KS2_Customer", "KSCustomer_ID", currentRow["KSCustomer_ID"].ToString(), "RealUserId")?.ToString();
                if (platFormId == 29)
                {
                    // The sender is matched by control name. If it is none of the four receiver
                    // boxes, both values stay empty strings and are still passed to the decrypt
                    // call.
                    string edecrypt = "", type = "";
                    if (textEdit.Name == txtReceiverMobile.Name)
                    {
                        edecrypt = currentRow["ReceiverMobileEncrypt"].ToString();
                        type = "ReceiverMobile";
                    }
                    else if (textEdit.Name == txtReceiverPhone.Name)
                    {
                        edecrypt = currentRow["ReceiverPhoneEncrypt"].ToString();
                        type = "ReceiverPhone";
                    }
                    else if (textEdit.Name == txtReceiverAddress.Name)
                    {
                        edecrypt = currentRow["ReceiverAddressEncrypt"].ToString();
                        type = "ReceiverAddress";
                    }
                    else if (textEdit.Name == txtReceiverName.Name)
                    {
                        edecrypt = currentRow["ReceiverNameEncrypt"].ToString();
                        type = "ReceiverName";
                    }
                    // The decrypted text is written straight into the control that raised the
                    // event.
                    string text = PddSafeLog.GetDecryptTextByCellValue(currentRow["EOrderID"]?.ToString(), SellerNo, edecrypt, type);
                    textEdit.Text = text;
                    if (textEdit.Name == txtReceiverMobile.Name || textEdit.Name == txtReceiverPhone.Name)
                    {
                        // There are three alternatives: $ plus an 11-digit number starting with 1
                        // plus $#four digits#; $95 plus five digits plus $#eight digits#; or an
                        // 11-digit number starting with 1, then # and four digits. For example,
                        // "$13800000000$#1234#" matches the first one.
                        string pattern = @"\$(1[0-9]{10})\$#([0-9]{4})#|\$(95[0-9]{5})\$#([0-9]{8})#|(1[0-9]{10}#[0-9]{4})";

                        // IsMatch is not anchored, so a match anywhere in the decrypted text sets
                        // Label10Visible to true.
                        if (Regex.IsMatch(text, pattern))
                        {
                            Label10Visible = true;
                        }
                        else
                        {
                            Label10Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When pay status becomes "2", payment mode is set to 1. If that changes its value,
        /// paymentMode_EditValueChanged fires and shows the checkbox.
        /// </summary>
        private void lookUpPayStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpPayStatus.EditValue.ToString() == "2")
            {
                paymentMode.EditValue = 1;
            }
        }

        /// <summary>
        /// Payment mode "1" shows the post-fee-only option. Any other mode clears the option before
        /// hiding it, so no checked value is left on a hidden control.
        /// </summary>
        private void paymentMode_EditValueChanged(object sender, EventArgs e)
        {
            if (paymentMode.EditValue.ToString() == "1")
            {
                ckIsOnlyDeliveryPostFee.Visible = true;
            }
            else
            {
                ckIsOnlyDeliveryPostFee.Checked = false;
                ckIsOnlyDeliveryPostFee.Visible = false;
            }
        }
        /// <summary>
        /// Works out the district from key characters in the address, then climbs ParentID links in
        /// the area table to reach City and State. It falls back to matching city names with their
        /// suffixes removed, and then to matching the remaining text against district names.
        /// ignoreArea skips the 县/区/旗 scan.
        /// </summary>
        private static AddressInfo AddressDetailParse_Backward(string address, bool ignoreArea = false)
        {
            // Area rows are linked by ID and ParentID. Rows of Type 3 are read into State, Type 4
            // into City and Type 5 into District. Every query below runs on a copy of the cached
            // table.
            var District = CacheData.DtKS2_Area.Copy().AsEnumerable();
            string originalAddress = address;
            AddressInfo addressInfo = new AddressInfo{
                Address = originalAddress
            };
            // These are removed with Replace in this order, longest first. "黔南布依族苗族自治州" becomes
            // "黔南". If "州" came first, "布依族苗族自治" would be left behind.
            List<string> cityKey = new List<string>{
                "布依族苗族自治州",
                "苗族侗族自治州",
                "自治州",
                "自治县",
                "州",
                "市",
                "县"
            };
            int keyIndex = -1;
            int cityIndex = -1;
            // Runs of two or more spaces become one, so the later space split gives clean parts.
            address = Regex.Replace(address, " {2,}", " ").Trim();
            // 旗, 区 and 县 are checked in that order, and each later match overwrites District and
            // keyIndex. 县 therefore wins over 区, and 区 wins over 旗. keyIndex ends on the last key
            // character that matched.
            if (!ignoreArea && (address.Contains("县") || address.Contains("区") || (!ignoreArea && address.Contains("旗"))))
            {
                if (address.Contains("旗"))
                {
                    keyIndex = address.IndexOf('旗');
                    addressInfo.District = address.Substring(keyIndex - 1, 2);
                }
                if (address.Contains("区"))
                {
                    keyIndex = address.IndexOf('区');
                    // The search goes back from 区 to the nearest 市. In "浙江省杭州市西湖区文三路" 市 is at 5
                    // and 区 at 8, so Substring(6, 3) gives "西湖区".
                    if (address.LastIndexOf('市', keyIndex) > -1)
                    {
                        cityIndex = address.LastIndexOf('市', keyIndex);
                        addressInfo.District = address.Substring(cityIndex + 1, keyIndex - cityIndex);
                    }
                    else
                    {
                        addressInfo.District = address.Substring(keyIndex - 2, 3);
                    }
                }
                if (address.Contains("县"))
                {
                    keyIndex = address.LastIndexOf('县');
                    if (address.LastIndexOf('市', keyIndex) > -1)
                    {
                        cityIndex = address.LastIndexOf('市', keyIndex);
                        addressInfo.District = address.Substring(cityIndex + 1, keyIndex - cityIndex);
                    }
                    else if (address.Contains("自治县"))
                    {
                        addressInfo.District = address.Substring(keyIndex - 6, 7);
                        string countyText = addressInfo.District.Substring(0, 7);
                        if (countyText.Contains("省") || countyText.Contains("市") || countyText.Contains("州"))
                        {
                            addressInfo.District = countyText.Substring(1);
                        }
                    }
                    else
                    {
                        addressInfo.District = address.Substring(keyIndex - 2, 3);
                    }
                }
                // The rest of the address starts just after the last key character that matched.
                addressInfo.Address = address.Substring(keyIndex + 1);
            }
            else if (address.Contains("市"))
            {
                keyIndex = address.IndexOf('市');
                // This branch runs when no 县/区/旗 was used. In "某某 杭州市文三路" the first part has no 市,
                // so District is "杭州市", Address is "文三路" and Name is "某某".
                string[] parts = address.Split(new string[]
                {
            " "
                }, StringSplitOptions.RemoveEmptyEntries);
                if (parts[0].Contains("市"))
                {
                    int firstCityIndex = parts[0].IndexOf("市");
                    addressInfo.District = parts[0].Substring(firstCityIndex - 2, 3);
                    addressInfo.Address = parts[0].Substring(firstCityIndex + 1);
                    addressInfo.Name = ((parts.Length > 1) ? parts[1] : "");
                }
                else
                {
                    int secondCityIndex = parts[1].IndexOf("市");
                    addressInfo.District = parts[1].Substring(0, secondCityIndex + 1);
                    addressInfo.Address = parts[1].Substring(secondCityIndex + 1);
                    addressInfo.Name = parts[0];
                }
            }
            else
            {
                addressInfo.Address = address;
            }
            // _District is a second guess, taken from the characters before 盟, 州 or 市. For 盟 and 州
            // it is set only if the current value is not a known district name. The 市 check runs
            // last, always overwrites, and keeps 市 itself. In "杭州市…" 州 at index 1 gives "", then 市
            // at index 2 gives "杭州市".
            if (address.Contains("市") || address.Contains("盟") || address.Contains("州"))
            {
                if (address.Contains("盟"))
                {
                    List<DataRow> lstDistrict = (from x in District
                                          where x.Field<int>("Type") == 5 && x.Field<string>("Name") == addressInfo._District && !x.Field<string>("Name").Contains("其它")
                                          select x).ToList<DataRow>();
                    if (lstDistrict.Count <= 0)
                    {
                        addressInfo._District = ((address.IndexOf('盟') - 2 < 0) ? "" : address.Substring(address.IndexOf('盟') - 2, 2));
                    }
                }
                if (address.Contains("州"))
                {
                    List<DataRow> lstDistrict = (from x in District
                                          where x.Field<int>("Type") == 5 && x.Field<string>("Name") == addressInfo._District && !x.Field<string>("Name").Contains("其它")
                                          select x).ToList<DataRow>();
                    if (lstDistrict.Count <= 0)
                    {
                        addressInfo._District = ((address.IndexOf('州') - 2 < 0) ? "" : address.Substring(address.IndexOf('州') - 2, 2));
                    }
                }
                if (address.Contains("市"))
                {
                    addressInfo._District = ((address.IndexOf('市') - 2 < 0) ? "" : address.Substring(address.IndexOf('市') - 2, 3));
                }
            }
            // District is compared with Type 5 names exactly, after trimming, and names containing
            // 其它 are ignored.
            if (!string.IsNullOrWhiteSpace(addressInfo.District))
            {
                addressInfo.District = addressInfo.District.Trim();
                List<DataRow> lstDistrict = (from x in District
                                      where x.Field<int>("Type") == 5 && x.Field<string>("Name") == addressInfo.District && !x.Field<string>("Name").Contains("其它")
                                      select x).ToList<DataRow>();
                if (lstDistrict.Count > 0)
                {
                    // With a single matching district, its parent city and that city's parent
                    // province are used directly.
                    if (lstDistrict.Count == 1)
                    {
                        DataRow cityRow = (from x in District
                                           where x.Field<int>("ID") == ConvertService.ConvertToInt(lstDistrict[0]["ParentID"]) && x.Field<int>("Type") == 4
                                           select x).FirstOrDefault<DataRow>();
                        if (cityRow != null)
                        {
                            DataRow stateRow = (from X in District
                                                where X.Field<int>("ID") == ConvertService.ConvertToInt(cityRow["ParentID"]) && X.Field<int>("Type") == 3
                                                select X).FirstOrDefault<DataRow>();
                            addressInfo.State = ConvertService.ConvertToString(stateRow["Name"]);
                            addressInfo.City = ConvertService.ConvertToString(cityRow["Name"]);
                        }
                    }
                    else
                    {
                        addressInfo._District = (addressInfo._District ?? "").Trim();
                        // Several districts share the name, so the province is chosen from the
                        // text before keyIndex. It must have a city that owns one of the candidate
                        // districts.
                        string addr = address.Substring(0, keyIndex);
                        DataRow provinceRow = (from x in District
                                           where x.Field<int>("Type") == 3 && addr.IndexOf(x.Field<string>("Name")) > -1 && (from z in District
                                                                                                                             where z.Field<int>("Type") == 4 && z.Field<int>("ParentID") == x.Field<int>("ID") && (from s in lstDistrict
                                                                                                                                                                                                   where s.Field<int>("ParentID") == z.Field<int>("ID")
                                                                                                                                                                                                   select s).Count<DataRow>() > 0
                                                                                                                             select z).Count<DataRow>() > 0
                                           select x).FirstOrDefault<DataRow>();
                        if (provinceRow != null && !string.IsNullOrWhiteSpace(provinceRow.Field<string>("Name")))
                        {
                            // This takes the first city under the matched province that owns
                            // one of the candidate districts.
                            string cityName = (from t in District
                                        where t.Field<int>("ParentID") == provinceRow.Field<int>("ID") && t.Field<int>("Type") == 4 && lstDistrict.Any(s => s.Field<int>("ParentID") == t.Field<int>("ID"))
                                        select t).Select((DataRow x) => x.Field<string>("Name")).FirstOrDefault<string>();
                            addressInfo.State = provinceRow.Field<string>("Name");
                            addressInfo.City = cityName;
                        }
                        else
                        {
                            // With no province named in the text, the cities owning the candidates
                            // are compared with _District after both have had the cityKey suffixes
                            // removed. City keeps the full stored name through OldName.
                            string _District = addressInfo._District;
                            List<DataRow> cityRows = (from x in District
                                                   where (from s in lstDistrict
                                                          where s.Field<int>("ParentID") == x.Field<int>("ID")
                                                          select s).Count<DataRow>() > 0 && x.Field<int>("Type") == 4
                                                   select x).ToList<DataRow>();
                            List<KS2_Area> cityData2 = new List<KS2_Area>();
                            cityRows.ForEach(delegate (DataRow x)
                            {
                                string name = x.Field<string>("Name");
                                cityKey.ForEach(delegate (string s)
                                {
                                    name = name.Replace(s, "");
                                });
                                cityData2.Add(new KS2_Area{
                                    ID = x.Field<int>("ID"),
                                    ParentID = x.Field<int>("ParentID"),
                                    Name = name,
                                    OldName = x.Field<string>("Name")
                                });
                            });
                            cityKey.ForEach(delegate (string s)
                            {
                                _District = _District.Replace(s, "");
                            });
                            // This is a Contains match, so the first city in table order wins. A
                            // _District that is empty after stripping matches the first candidate
                            // city.
                            KS2_Area newCity = (from x in cityData2
                                                where x.Name.Contains(_District)
                                                select x).FirstOrDefault<KS2_Area>();
                            if (!string.IsNullOrWhiteSpace(newCity?.Name))
                            {
                                string state = (from t in District
                                                where t.Field<int>("ID") == newCity.ParentID && t.Field<int>("Type") == 3
                                                select t).Select((DataRow x) => x.Field<string>("Name")).FirstOrDefault<string>();
                                addressInfo.State = state;
                                addressInfo.City = newCity.OldName;
                            }
                        }
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(addressInfo._District))
            {
                // District is blank here, so _District is matched against every city. The match is
                // on exact equality of the stripped names.
                string _District = addressInfo._District;
                List<DataRow> cityRows = (from x in District
                                       where x.Field<int>("Type") == 4 && !x.Field<string>("Name").Contains("其它")
                                       select x).ToList<DataRow>();
                List<KS2_Area> cityData2 = new List<KS2_Area>();
                cityRows.ForEach(delegate (DataRow x)
                {
                    string name = x.Field<string>("Name");
                    cityKey.ForEach(delegate (string s)
                    {
                        name = name.Replace(s, "");
                    });
                    cityData2.Add(new KS2_Area{
                        ID = x.Field<int>("ID"),
                        ParentID = x.Field<int>("ParentID"),
                        Name = name,
                        OldName = x.Field<string>("Name")
                    });
                });
                cityKey.ForEach(delegate (string s)
                {
                    _District = _District.Replace(s, "");
                });
                KS2_Area newCity = (from x in cityData2
                                    where x.Name == _District
                                    select x).FirstOrDefault<KS2_Area>();
                if (!string.IsNullOrWhiteSpace(newCity?.Name))
                {
                    addressInfo.State = (from t in District
                                         where t.Field<int>("ID") == newCity.ParentID && t.Field<int>("Type") == 3
                                         select t).Select((DataRow x) => x.Field<string>("Name")).FirstOrDefault<string>();
                    addressInfo.City = newCity.OldName;
                    // Address is cut after the first occurrence of the unstripped _District. Then
                    // the first district of that city, in table order, that starts the remainder
                    // is taken. Replace removes every occurrence of that name, not only the
                    // leading one.
                    addressInfo.Address = address.Substring(address.IndexOf(addressInfo._District) + addressInfo._District.Length);
                    addressInfo.District = "";
                    List<string> districtNames = (from x in District
                                          where x.Field<int>("Type") == 5 && x.Field<int>("ParentID") == newCity.ID && !x.Field<string>("Name").Contains("其它")
                                          select x).Select((DataRow x) => x.Field<string>("Name")).ToList<string>();
                    foreach (string districtName in districtNames)
                    {
                        if (addressInfo.Address.IndexOf(districtName) == 0)
                        {
                            addressInfo.District = districtName;
                            addressInfo.Address = addressInfo.Address.Replace(districtName, "");
                            break;
                        }
                    }
                }
            }
            else
            {
                // Neither guess is set, so the remaining text itself is treated as a district
                // name.
                addressInfo.Address = addressInfo.Address.Trim();
                List<string> districtKey = new List<string>
                {
                    "镇",
                    "旗",
                    "乡",
                    "区",
                    "市",
                    "县"
                };
                List<DataRow> lstDistrict;
                // Text ending in a key character must equal a district name exactly. Otherwise a
                // name matches if removing one key character from it gives the text, so "西湖" finds
                // "西湖区".
                if ((from x in districtKey
                     where addressInfo.Address.EndsWith(x)
                     select x).Count<string>() > 0)
                {
                     lstDistrict = (from x in District
                                   where x.Field<int>("Type") == 5 && x.Field<string>("Name") == addressInfo.Address && !x.Field<string>("Name").Contains("其它")
                                   select x).ToList<DataRow>();
                }
                else
                {
                    lstDistrict = (from x in District
                                   where x.Field<int>("Type") == 5 && !x.Field<string>("Name").Contains("其它") && (from c in districtKey
                                                                                                                    where x.Field<string>("Name").Replace(c, "") == addressInfo.Address
                                                                                                                    select c).Count<string>() > 0
                                   select x).ToList<DataRow>();
                }
                // Only the first matching district is used, together with its parent city and
                // province.
                if (lstDistrict.Count > 0)
                {
                    DataRow cityRow = (from x in District
                                       where x.Field<int>("ID") == ConvertService.ConvertToInt(lstDistrict[0]["ParentID"]) && x.Field<int>("Type") == 4
                                       select x).FirstOrDefault<DataRow>();
                    if (cityRow != null)
                    {
                        DataRow stateRow = (from X in District
                                            where X.Field<int>("ID") == ConvertService.ConvertToInt(cityRow["ParentID"]) && X.Field<int>("Type") == 3
                                            select X).FirstOrDefault<DataRow>();
                        addressInfo.State = ConvertService.ConvertToString(stateRow["Name"]);
                        addressInfo.City = ConvertService.ConvertToString(cityRow["Name"]);
                        addressInfo.District = ConvertService.ConvertToString(lstDistrict[0]["Name"]);
                    }
                }
                else
                {
                    addressInfo.District = "";
                }
            }
            // Both the returned Address and the trimmed text exclude the parts already matched as
            // area names.
            addressInfo.Address = addressInfo.Address.Trim();
            return addressInfo;
        }
        /// <summary>
        /// Reads the address left to right as province, then city, then district, and uses the
        /// first province that appears in the text. Any text before that province becomes Name, and
        /// whatever follows the matched parts becomes Address.
        /// </summary>
        private static AddressInfo AddressDetailParse_Forward(string address)
        {
            var areaRows = CacheData.DtKS2_Area.Copy().AsEnumerable();
            // Provinces are sorted by where their names first appear in the address. Absent names
            // sort first with -1, but the loop skips them, so the earliest province in the text is
            // the one matched.
            var provinces = (from x in areaRows
                     where x.Field<int>("Type") == 3
                     select new KS2_Area
                     {
                         ID = x.Field<int>("ID"),
                         ParentID = x.Field<int>("ParentID"),
                         Name = x.Field<string>("Name")
                     }).OrderBy(x => address.IndexOf(ConvertService.ConvertToString(x.Name))).ToList();
            string originalAddress = address;
            AddressInfo addressInfo = new AddressInfo
            {
                Address = originalAddress
            };
            // Each suffix is tried once, in this order, against the current start of the
            // remainder. Longer forms come before the plain 自治区, which would not match at index 0
            // ahead of a longer prefix.
            string[] stateSuffixes = new string[]
            {
            "特别行政区",
            "古自治区",
            "维吾尔自治区",
            "壮族自治区",
            "回族自治区",
            "自治区",
            "省省直辖",
            "省",
            "市"
            };
            foreach (KS2_Area province in provinces)
            {
                int position = address.IndexOf(province.Name);
                if (position > -1)
                {
                    if (position > 0)
                    {
                        // Text before the province name, such as a recipient typed first, is kept
                        // as Name.
                        addressInfo.Name = address.Substring(0, position).Trim();
                    }
                    addressInfo.State = province.Name;
                    // For a province row named 浙江, "浙江省杭州市西湖区文三路" leaves "省杭州市西湖区文三路". Stripping
                    // "省" then leaves "杭州市西湖区文三路".
                    address = address.Substring(position + province.Name.Length);
                    foreach (string suffix in stateSuffixes)
                    {
                        if (address.IndexOf(suffix) == 0)
                        {
                            address = address.Substring(suffix.Length);
                        }
                    }
                    List<KS2_Area> cities = (from x in areaRows
                                           where x.Field<int>("Type") == 4 && x.Field<int>("ParentID") == province.ID
                                           select new KS2_Area
                                           {
                                               ID = x.Field<int>("ID"),
                                               ParentID = x.Field<int>("ParentID"),
                                               Name = x.Field<string>("Name")
                                           }).ToList<KS2_Area>();
                    // A city counts only if its name starts within the first three characters of
                    // the remainder. The first such city in table order wins, and any characters
                    // skipped before it are dropped.
                    foreach (KS2_Area city in cities)
                    {
                        position = address.IndexOf(city.Name);
                        if (position > -1 && position < 3)
                        {
                            addressInfo.City = city.Name;
                            address = address.Substring(position + addressInfo.City.Length);
                            List<string> districtNames = (from x in areaRows
                                                  where x.Field<int>("Type") == 5 && x.Field<int>("ParentID") == city.ID && !x.Field<string>("Name").Contains("其它")
                                                  select x).Select((DataRow x) => x.Field<string>("Name")).ToList<string>();
                            if (districtNames != null && districtNames.Count > 0)
                            {
                                // Districts follow the same rule within the matched city.
                                // Continuing the example, "西湖区文三路" leaves "文三路" as Address.
                                foreach (string districtName in districtNames)
                                {
                                    position = address.IndexOf(districtName);
                                    if (position > -1 && position < 3)
                                    {
                                        addressInfo.District = districtName;
                                        address = address.Substring(position + addressInfo.District.Length);
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }
                    addressInfo.Address = address.Trim();
                    // The loop stops after the first province found in the text, whether or not a
                    // city or district matched under it.
                    break;
                }
            }
            // If no province name occurs, the result holds only the original, untrimmed address.
            return addressInfo;
        }
        /// <summary>
        /// Fills the receiver controls from the parsed address typed into the receiver address box.
        /// </summary>
        private void btnParse_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtReceiverAddress.Text))
            {
                BusinessCommon.ShowMessage("详细地址不能为空", "");
                txtReceiverAddress.Focus();
                return;
            }
            // The trimmed EditValue is passed to SmartAddressInfo, although the empty check above
            // looks at Text.
            AddressInfo addressInfo = SmartAddressInfo(txtReceiverAddress.EditValue.ToString().Trim(), true, false);
            // State, city, district and street are always overwritten, even with empty values.
            // Name, mobile, phone and zip change only when the parser returns a non-blank value,
            // so existing entries are otherwise kept.
            cmbReceiverState.Text = addressInfo.State;
            cmbReceiverCity.Text = addressInfo.City;
            cmbReceiverDistrict.Text = addressInfo.District;
            cmbReceiverStreet.Text = addressInfo.Street;
            if (!string.IsNullOrWhiteSpace(addressInfo.Name))
            {
                txtReceiverName.Text = addressInfo.Name;
            }
            if (!string.IsNullOrWhiteSpace(addressInfo.Mobile))
            {
                txtReceiverMobile.Text = addressInfo.Mobile;
            }
            if (!string.IsNullOrWhiteSpace(addressInfo.Phone))
            {
                txtReceiverPhone.Text = addressInfo.Phone;
            }
            if (!string.IsNullOrWhiteSpace(addressInfo.PostCode))
            {
                txtReceiverZip.Text = addressInfo.PostCode;
            }
        }
    }
}
