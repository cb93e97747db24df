// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.fcs.osp.ebs.ap.service.oprot
{
    public class WriteFieldBegin { }
    public class WriteFieldBeginHelper : ReflectiveSerializer<WriteFieldBegin> { public static WriteFieldBeginHelper OBJ = new WriteFieldBeginHelper(); public static WriteFieldBeginHelper getInstance() { return OBJ; } }

    public class WriteFieldEnd { }
    public class WriteFieldEndHelper : ReflectiveSerializer<WriteFieldEnd> { public static WriteFieldEndHelper OBJ = new WriteFieldEndHelper(); public static WriteFieldEndHelper getInstance() { return OBJ; } }

    public class WriteFieldStop { }
    public class WriteFieldStopHelper : ReflectiveSerializer<WriteFieldStop> { public static WriteFieldStopHelper OBJ = new WriteFieldStopHelper(); public static WriteFieldStopHelper getInstance() { return OBJ; } }

    public class WriteI64 { }
    public class WriteI64Helper : ReflectiveSerializer<WriteI64> { public static WriteI64Helper OBJ = new WriteI64Helper(); public static WriteI64Helper getInstance() { return OBJ; } }

    public class WriteString { }
    public class WriteStringHelper : ReflectiveSerializer<WriteString> { public static WriteStringHelper OBJ = new WriteStringHelper(); public static WriteStringHelper getInstance() { return OBJ; } }

    public class WriteStructBegin { }
    public class WriteStructBeginHelper : ReflectiveSerializer<WriteStructBegin> { public static WriteStructBeginHelper OBJ = new WriteStructBeginHelper(); public static WriteStructBeginHelper getInstance() { return OBJ; } }

    public class WriteStructEnd { }
    public class WriteStructEndHelper : ReflectiveSerializer<WriteStructEnd> { public static WriteStructEndHelper OBJ = new WriteStructEndHelper(); public static WriteStructEndHelper getInstance() { return OBJ; } }
}
