// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.fcs.osp.ebs.ap.service.iprot
{
    public class ReadFieldBegin { }
    public class ReadFieldBeginHelper : ReflectiveSerializer<ReadFieldBegin> { public static ReadFieldBeginHelper OBJ = new ReadFieldBeginHelper(); public static ReadFieldBeginHelper getInstance() { return OBJ; } }

    public class ReadFieldEnd { }
    public class ReadFieldEndHelper : ReflectiveSerializer<ReadFieldEnd> { public static ReadFieldEndHelper OBJ = new ReadFieldEndHelper(); public static ReadFieldEndHelper getInstance() { return OBJ; } }

    public class ReadStructBegin { }
    public class ReadStructBeginHelper : ReflectiveSerializer<ReadStructBegin> { public static ReadStructBeginHelper OBJ = new ReadStructBeginHelper(); public static ReadStructBeginHelper getInstance() { return OBJ; } }

    public class ReadStructEnd { }
    public class ReadStructEndHelper : ReflectiveSerializer<ReadStructEnd> { public static ReadStructEndHelper OBJ = new ReadStructEndHelper(); public static ReadStructEndHelper getInstance() { return OBJ; } }
}
