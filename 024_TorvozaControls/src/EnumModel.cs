namespace Torvoza.Controls
{
    /// <summary>
    /// Toolbar button identifiers with explicit values from 0 to 31 and no gaps, so inserting or
    /// renumbering a member shifts every value after it.
    /// </summary>
    public enum ToolbarItems
    {
        First = 0,
        Previous = 1,
        Next = 2,
        Last = 3,
        New = 4,
        Modify = 5,
        Delete = 6,
        Save = 7,
        Cancel = 8,
        Barcode = 9,
        Print = 10,
        Post = 11,
        Import = 12,
        Export = 13,
        Copy = 14,
        AssignSize = 15,
        GoodsSize = 16,
        Exit = 17,
        Disabled = 18,
        Charge = 19,
        Other1 = 20,
        Other2 = 21,
        Other3 = 22,
        Other4 = 23,
        Other5 = 24,
        // The print button under the name BusinessCommon.InitButtonItemPrint reads: its drop-down
        // gets the module's print templates (008).
        Reports = Print,
        // The print-design button whose drop-down BusinessCommon.InitButtonItemPrint fills.
        设计输出 = 26,
        // The service card form's own buttons (UseCardForm: top up, use, query, print template).
        AddCard = 27,
        UseCard = 28,
        Query = 29,
        Design = 30,
        // The carton form's carton-label print button (WareCartonForm).
        XMPrint = 31,
        // Not on any bar: an item inserted before it goes to the end of the bar.
        Custom = 32,
        // The company form's button that grants users the company in one go.
        BatchAuthorization = 33,
        // Other names of Other1 and Other2 where they move the focused row up and down.
        MoveUp = Other1,
        MoveDown = Other2,
        // Another name of Print, whose drop-down holds preview and design (WareCartonForm).
        Preview = Print,
        // Another name of Preview, whose drop-down holds a list's output schemes (StockInCenterForm).
        SchemeDtl = Preview,
        // The bar items' own names (bbi…) for the same buttons.
        bbiNew = New,
        bbiModify = Modify,
        bbiDelete = Delete,
        bbiSave = Save,
        bbiCancel = Cancel,
        bbiPost = Post,
        bbiImport = Import,
        // Other names of Custom: an item inserted before them goes to the end of the bar.
        Separator = Custom,
        Other = Custom,
        // The names of the same buttons in the logistics and suite forms (075, 078): cmd… for each
        // button, SetPrint for the print-design button, Excel for Export, NextPage for Next,
        // LocateRecord for Query; Find for Import, which frmSuite hides to put its own import in
        // its place, and CheckIn and CheckOut for two more buttons of its own.
        cmdNew = New,
        cmdModify = Modify,
        cmdDelete = Delete,
        cmdSave = Save,
        cmdCancel = Cancel,
        cmdPrint = Print,
        cmdCopy = Copy,
        cmdExit = Exit,
        cmdDisabled = Disabled,
        cmdSetPrint = 设计输出,
        Excel = Export,
        NextPage = Next,
        LocateRecord = Query,
        Find = Import,
        CheckIn = Other3,
        CheckOut = Other4,
        // Another name of Modify (the supplier policy forms).
        Edit = Modify,
        // The cost forms' own buttons: CostAccountForm's change of shops (PreView, beside Print),
        // HCostForm's closing and bill update.
        PreView = 34,
        UpdateData = 35,
        HCost = 36,
        // Another name of Custom, not on any bar (the integral exchange forms insert their cancel button before
        // it), and other names of the first user button Other1.
        Split = Custom,
        User01 = Other1,
        Usercase1 = Other1,
        // The dictionary form's export and main-size buttons (Base_Dict).
        Other6 = 37,
        Other7 = 38,
        // The online-order forms' names: Create and Add are New, Edit is Modify, Finish is Post,
        // Return (返回) is Exit.
        Create = New,
        Add = New,
        Finish = Post,
        Return = Exit,
        // Another name of Import, whose drop-down holds the bill exchange's import (023).
        Exchange = Import,
        // The retail order form's: Generate (配货), Audit and AuditBill are Post; FastAllocation (快速配货)
        // is a button of its own that the form inserts.
        Generate = Post,
        Audit = Post,
        AuditBill = Post,
        FastAllocation = 39,
        // The smart allocation forms' own buttons (SmartAllocationForm, SmartAllocationPostForm),
        // and other names of the navigation buttons.
        Analysis = 40,
        Assistant = 41,
        CancelCheck = 42,
        ExecLog = 43,
        Batch = 44,
        Repeal = 45,
        Invalid = 46,
        Refresh = 47,
        Confirm = 48,
        FirstRecord = First,
        PreviousRecord = Previous,
        NextRecord = Next,
        LastRecord = Last
    }
    /// <summary>
    /// Status bar fields come in groups per action, each a caption followed by its value fields,
    /// numbered 0 through 18 in that order; the bill status bars' items follow from 19.
    /// </summary>
    public enum StatusbarItems
    {
        InputUserCaption = 0,
        InputUser = 1,
        InputUserName = 2,
        InputDateCaption = 3,
        InputDate = 4,
        PostUserCaption = 5,
        PostUser = 6,
        PostUserName = 7,
        PostDateCaption = 8,
        PostDate = 9,
        JiZhangOperatorCaption = 10,
        JiZhangOperator = 11,
        JiZhangDateCaption = 12,
        JiZhangDate = 13,
        ModifyUserCaption = 14,
        ModifyUser = 15,
        ModifyUserName = 16,
        ModifyDateCaption = 17,
        ModifyDate = 18,
        // The bill status bars' items (BusinessCommon.BillInitStatusBar and the Show methods).
        // The Show methods name BillInitStatusBar's sbi… items by caption and value: inputuser is the
        // operator, institime the input date, OperatorTime the modifier, moditime the modify date,
        // postuser and postdate the approval, chargeuser and chargedate the bookkeeping.
        CRDATE = 19,
        CREATOR = 20,
        CRTEXT = 21,
        CRTIME = 22,
        JIZHANGDATE = 23,
        JIZHANGOR = 24,
        JIZHANGTEXT = 25,
        JIZHANGTIME = 26,
        MODDATE = 27,
        MODIFYOR = 28,
        MODTEXT = 29,
        MODTIME = 30,
        OperatorTime = sbiModiOperatorName,
        OperatorTimetext = sbiModiOperator,
        POSTDATE = 33,
        POSTEXT = 34,
        POSTOR = 35,
        POSTTIME = 36,
        chargedate = sbiJiZhang_OperatorTime,
        chargedatetext = sbiJiZhangOperator_OperatorTime,
        chargeuser = sbiJiZhangOperator_Operator,
        chargeusertext = sbiJiZhangOperator,
        inputuser = sbiInputOperatTime,
        inputusertext = sbiInputOperator,
        institime = sbiInputOperatTime_Information,
        institimetext = sbiInputOperator_Information,
        moditime = sbiModiOperatorTime_Information,
        moditimetext = sbiModiOperator_Information,
        postdate = sbiCheck_OperatorTime,
        postdatetext = sbiCheck_Operator,
        postuser = sbiPost_OperatorTime,
        postusertext = sbiPost_Operator,
        sbiCheck_Operator = 51,
        sbiCheck_OperatorTime = 52,
        sbiInputOperatTime = 53,
        sbiInputOperatTime_Information = 54,
        sbiInputOperator = 55,
        sbiInputOperator_Information = 56,
        sbiJiZhangOperator = 57,
        sbiJiZhangOperator_Operator = 58,
        sbiJiZhangOperator_OperatorTime = 59,
        sbiJiZhang_OperatorTime = 60,
        sbiModiOperator = 61,
        sbiModiOperatorName = 62,
        sbiModiOperatorTime = 63,
        sbiModiOperatorTime_Information = 64,
        sbiModiOperator_Information = 65,
        sbiPost_Operator = 66,
        sbiPost_OperatorTime = 67,
        // The carton form's status bar (WareCartonForm): operator, input date, posting user and date.
        Operator = 68,
        OperatorName = 69,
        Input_Date = 70,
        Input_DateLabel = 71,
        PostedUser = 72,
        PostedUserLabel = 73,
        PostedDate = 74,
        PostedDateLabel = 75,
        // Other names of the same groups (the supplier policy forms): operator, input date, auditor
        // and audit date, each a caption and its value.
        Operator_caption = InputUserCaption,
        Operator_value = InputUser,
        InputDate_caption = InputDateCaption,
        InputDate_value = InputDate,
        Chk_Person_Caption = PostUserCaption,
        Chk_Person_Value = PostUser,
        Chk_Date_Caption = PostDateCaption,
        Chk_Date_Value = PostDate,
        OperatorValue = OperatorName,
        ConfirmDate = Input_Date,
        ConfirmDateValue = Input_DateLabel,
        Auditor = PostedUser,
        AuditorValue = PostedUserLabel,
        AuditDate = PostedDate,
        AuditDateValue = PostedDateLabel,
        // Other names of the same groups (the cost closing form): operator, input date, auditor and
        // audit date, each a caption and its value.
        ModifyRecordManName = InputUserCaption,
        ModifyRecordMan = InputUser,
        ModifyRecordDateName = InputDateCaption,
        ModifyRecordDate = InputDate,
        AuditRecordManName = PostUserCaption,
        AuditRecordMan = PostUser,
        AuditRecordDateName = PostDateCaption,
        AuditRecordDate = PostDate,
        // ShopMoveForm's status bar: the values beside 操作员, 录入日期, 审核人 and 审核日期.
        InputDateValue = 77,
        PostedUserValue = 78,
        PostDateValue = 79,
        // The retail order form's names of BillInitStatusBar's value items: creator, input date,
        // posting user and posting date.
        BillCreator = sbiInputOperatTime,
        BillCreateDate = sbiInputOperatTime_Information,
        BillPostPeople = sbiPost_OperatorTime,
        BillPostDate = sbiCheck_OperatorTime,
        // The stored-value policy form's names (081): input date, auditor and audit date.
        BuildDate = Input_Date,
        BuildDateValue = Input_DateLabel,
        Verification = PostedUser,
        VerificationName = PostedUserLabel,
        VerificationDate = PostedDate,
        VerificationDateValue = PostedDateLabel
    }
}
