/*
 * Exposes a version string and a cloud server mode flag as static read-only values.
 */
using System;

namespace Torvoza.Common
{
    public partial class VersionObject
    {
        public static readonly string Version = "_REMOTE_VERSION_OBJECT_STRING_";
        public static readonly bool CloudServerMode = false;
    }
}
