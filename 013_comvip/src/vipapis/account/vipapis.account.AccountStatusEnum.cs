/*
 * Enums for account and processing states. Only AccountStatusEnum sets explicit values; the others
 * number from zero in declared order, e.g. PROC_STATE_HANDLE is 3.
 */
namespace vipapis.account {
  
  public enum AccountStatusEnum {
    
    /// <summary>
    /// NEW is 1 and OLD is 0, so default(AccountStatusEnum) is ACCOUNT_STATUS_OLD.
    /// </summary>
    ACCOUNT_STATUS_NEW = 1,
    
    ACCOUNT_STATUS_OLD = 0,
  }
  
  public enum AccountTypeEnum {
    
    ACCOUNT_ON,
    
    ACCOUNT_OFF,
  }
  
  public enum IsDeletedEnum {
    
    IS_DELETED_NO,
    
    IS_DELETED_YES,
  }
  
  public enum ProcStateEnum {
    
    PROC_STATE_APPLY,
    
    PROC_STATE_MARK,
    
    PROC_STATE_AUDIT,
    
    PROC_STATE_HANDLE,
  }
}
