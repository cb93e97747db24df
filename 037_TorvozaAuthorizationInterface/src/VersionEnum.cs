namespace Torvoza.Authorization.Interface
{
    /// <summary>
    /// Version enum.
    /// </summary>
    public enum VersionEnum
    {
        /// <summary>
        /// None.
        /// </summary>
        NONE,

        /// <summary>
        /// DRP.
        /// </summary>
        DRP,

        /// <summary>
        /// DRP with Backup.
        /// </summary>
        DRP_BP,

        /// <summary>
        /// DRP POS with MC.
        /// </summary>
        DRP_PMC,

        /// <summary>
        /// DRP POS with MC contains GMM module.
        /// </summary>
        DRP_PMC_GMM,

        /// <summary>
        /// DRP Agent.
        /// </summary>
        DRP_FGS,

        /// <summary>
        /// DRP Agent with Backup.
        /// </summary>
        DRP_FGS_BP,

        /// <summary>
        /// DRP Agent POS with MC.
        /// </summary>
        DRP_FGS_PMC,

        /// <summary>
        /// DRP Agent POS with MC contains GMM module.
        /// </summary>
        DRP_FGS_PMC_GMM,

        /// <summary>
        /// DRP Agent with Sub Agent.
        /// </summary>
        DRP_AGENT,

        /// <summary>
        /// DRP Agent POS with MC contains GMM module and subagent.
        /// </summary>
        DRP_OUT,

        /// <summary>
        /// GRP.
        /// </summary>       
        GRP,

        /// <summary>
        /// GRP with Backup.
        /// </summary>       
        GRP_BP,

        /// <summary>
        /// GRP POS with MC.
        /// </summary>      
        GRP_PMC,

        /// <summary>
        /// GRP POS with MC contains GMM module.
        /// </summary>       
        GRP_PMC_GMM,

        /// <summary>
        /// GRP Agent.
        /// </summary>        
        GRP_FGS,

        /// <summary>
        /// GRP Agent with Backup.
        /// </summary>        
        GRP_FGS_BP,

        /// <summary>
        /// GRP Agent POS with MC.
        /// </summary>        
        GRP_FGS_PMC,

        /// <summary>
        /// GRP Agent POS with MC contains GMM module.
        /// </summary>        
        GRP_FGS_PMC_GMM,

        /// <summary>
        /// GRP Agent with Sub Agent.
        /// </summary>        
        GRP_AGENT,

        /// <summary>
        /// GRP Agent POS with MC contains GMM module and subagent.
        /// </summary>        
        GRP_OUT,

        /// <summary>
        /// ENT.
        /// </summary>       
        ENT,

        /// <summary>
        /// ENT with Backup.
        /// </summary>       
        ENT_BP,

        /// <summary>
        /// ENT POS with MC.
        /// </summary>       
        ENT_PMC,

        /// <summary>
        /// ENT POS with MC contains GMM module.
        /// </summary>              
        ENT_PMC_GMM,

        /// <summary>
        /// ENT Agent.
        /// </summary>      
        ENT_FGS,

        /// <summary>
        /// ENT Agent with Backup.
        /// </summary>
        ENT_FGS_BP,

        /// <summary>
        /// ENT Agent POS with MC.
        /// </summary>        
        ENT_FGS_PMC,

        /// <summary>
        /// ENT Agent POS with MC contains GMM module.
        /// </summary>       
        ENT_FGS_PMC_GMM,

        /// <summary>
        /// ENT Agent with Sub Agent.
        /// </summary>       
        ENT_AGENT,

        /// <summary>
        /// ENT Agent POS with MC contains GMM module and subagent.
        /// </summary>       
        ENT_OUT,

        /// <summary>
        /// STD.
        /// </summary>      
        STD,

        /// <summary>
        /// STD with Backup.
        /// </summary>       
        STD_BP,

        /// <summary>
        /// STD POS with MC.
        /// </summary>       
        STD_PMC,

        /// <summary>
        /// STD POS with MC contains GMM module.
        /// </summary>       
        STD_PMC_GMM,

        /// <summary>
        /// STD Agent.
        /// </summary>        
        STD_FGS,

        /// <summary>
        /// STD Agent with Backup.
        /// </summary>        
        STD_FGS_BP,

        /// <summary>
        /// STD Agent POS with MC.
        /// </summary>        
        STD_FGS_PMC,

        /// <summary>
        /// STD Agent POS with MC contains GMM module.
        /// </summary>       
        STD_FGS_PMC_GMM,

        /// <summary>
        /// STD Agent with Sub Agent.
        /// </summary>       
        STD_AGENT,

        /// <summary>
        /// STD Agent POS with MC contains GMM module and subagent.
        /// </summary>       
        STD_OUT,

        /// <summary>
        /// 單機POS.
        /// </summary>       
        POS,

        /// <summary>
        /// FTRADE.
        /// </summary>        
        FTRADE,

        /// <summary>
        /// PMC BASE.
        /// </summary>       
        PMC_BASE,

        /// <summary>
        /// PMC FULL.
        /// </summary>        
        PMC_FULL,

        /// <summary>
        /// GMM 模組
        /// </summary>       
        GMM,

        /// <summary>
        /// MRPII.
        /// </summary>        
        MRPII,

        /// <summary>
        /// RETAIL.
        /// </summary>        
        RETAIL,

        /// <summary>
        /// BATCH.
        /// </summary>        
        BATCH,

        /// <summary>
        /// KINGSHOP.
        /// </summary>        
        KINGSHOP,
    }
}
