// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using com.vip.hermes.core.health;

namespace com.vip.bip.report.service
{
    public interface BipDiagramService
    {
        void cronExportData();
        DownloadResult downloadDiagramData(ExportDiagramRequest exportDiagramRequest_);
        DownloadResult downloadExcelWithTemplate(ExportDiagramRequest exportDiagramRequest_);
        string downloadExcelWithTemplateByEmail(ExportDiagramRequest exportDiagramRequest_);
        DownloadResult exportDiagramByProject(ExportDiagramRequest exportDiagramRequest_);
        string exportDiagramData2Csv(ExportDiagramRequest exportDiagramRequest_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        string queryDiagram(DiagramRequest diagramRequest_);
        string queryDiagramByProject(DiagramRequest diagramRequest_);
    }

    public class BipFieldWaringModel { }
    public class BipFieldWaringModelHelper : ReflectiveSerializer<BipFieldWaringModel> { public static BipFieldWaringModelHelper OBJ = new BipFieldWaringModelHelper(); public static BipFieldWaringModelHelper getInstance() { return OBJ; } }

    public class DiagramRequest { }
    public class DiagramRequestHelper : ReflectiveSerializer<DiagramRequest> { public static DiagramRequestHelper OBJ = new DiagramRequestHelper(); public static DiagramRequestHelper getInstance() { return OBJ; } }

    public class DownloadResult { }
    public class DownloadResultHelper : ReflectiveSerializer<DownloadResult> { public static DownloadResultHelper OBJ = new DownloadResultHelper(); public static DownloadResultHelper getInstance() { return OBJ; } }

    public class ExportDiagramRequest { }
    public class ExportDiagramRequestHelper : ReflectiveSerializer<ExportDiagramRequest> { public static ExportDiagramRequestHelper OBJ = new ExportDiagramRequestHelper(); public static ExportDiagramRequestHelper getInstance() { return OBJ; } }
}
