/*
 * Shows an exception message in a skinned message box and logs the full error text. The first call
 * picks the skin, either from the SkinName app setting or by GlobalObject.VersionMode, and turns
 * on DevExpress form and bonus skins. SkinName is non-null afterwards, so that setup runs once.
 * Handlers of ShowMessageBefore may then replace the shown text before the box opens.
 */
using System;
using System.Configuration;
using Torvoza.Common;


namespace Torvoza.Controls
{
    public class ExceptionHelper
    {
        /// <summary>
        /// Null until the first ShowMessage call; it also serves as the sign that skin setup has
        /// been done.
        /// </summary>
        private static string SkinName;

        /// <summary>
        /// 顯示例外訊息之前：處理者可改寫顯示的訊息（isChange 為 true 時以 strShortErrorText 取代訊息）
        /// </summary>
        public static event EventHandler<MessageBeforeEventArgs> ShowMessageBefore;

        /// <summary>
        /// 發生例外時的訊息顯示
        /// </summary>
        /// <param name="text"></param>
        /// <param name="errorText"></param>
        public static void ShowMessage(string text, string errorText)
        {
            ShowMessage(text, "", errorText);
        }

        /// <summary>
        /// 發生例外時的訊息顯示
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caption"></param>
        /// <param name="errorText"></param>
        public static void ShowMessage(string text, string caption, string errorText)
        {
            // 初始化顯示
            if (SkinName == null)
            {
                // 從組態檔取得皮膚
                SkinName = ConfigurationManager.AppSettings["SkinName"];

                if (String.IsNullOrEmpty(SkinName))
                {
                    if (GlobalObject.VersionMode == VersionMode.Enterprise)  // 企業版
                        SkinName = "DevExpress Style";
                    else                                    // 個人版
                        SkinName = "Office 2010 Silver";
                }

                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.UserSkins.BonusSkins.Register();
            }

            if (ShowMessageBefore != null)
            {
                // Handlers receive empty strings in place of null and a null sender; only the
                // short text can be replaced, while the caption and the logged error text stay as
                // passed.
                MessageBeforeEventArgs args = new MessageBeforeEventArgs { strShortErrorText = text ?? "", strErrorText = errorText ?? "" };
                ShowMessageBefore(null, args);
                if (args.isChange)
                    text = args.strShortErrorText;
            }

            // The error text is logged before the modal dialog opens, and the box is disposed once
            // the user closes it.
            using (UI.MyMessageBox.MyMessageBox msg = new UI.MyMessageBox.MyMessageBox())
            {
                // 將錯誤訊息存到LogData
                GenericCommon.WriteTextLog(errorText);

                msg.SkinName = SkinName;
                msg.Text = text;
                msg.Caption = caption;
                msg.ErrorText = errorText;

                msg.ShowDialog();
            }
        }
    }

    /// <summary>
    /// 例外訊息顯示前的資料：strShortErrorText 為顯示的訊息，strErrorText 為完整的錯誤內容
    /// </summary>
    public class MessageBeforeEventArgs : EventArgs
    {
        public string strShortErrorText { get; set; }
        public string strErrorText { get; set; }
        public bool isChange { get; set; }
    }
}
