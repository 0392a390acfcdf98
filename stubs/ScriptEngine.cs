// Stand-in for the region server's script engine: only the types and calls the script uses.
namespace OpenSim.Region.ScriptEngine.Shared
{
    public class LSL_Types
    {
        public record struct LSLInteger(int value)
        {
            public static explicit operator int(LSLInteger i) => i.value;
            public static LSLInteger operator -(LSLInteger i) => new(-i.value);
        }
        public record struct LSLString(string value)
        {
            public static explicit operator string(LSLString s) => s.value;
        }
    }
}
namespace OpenSim.Region.ScriptEngine.XEngine.ScriptBase
{
    public class XEngineScriptBase
    {
        public string Owner;
        public int Channel;
        public XEngineScriptBase(System.Threading.WaitHandle coopSleepHandle) { }
        public void opensim_reserved_CheckForCoopTermination() { }
        public void llListen(int channel, string name, string id, string msg) => Channel = channel;
        public string llGetOwner() => Owner;
        public string llGetOwnerKey(string id) => id;
        /// <summary>
        /// Unlike LSL, which clamps out-of-range indices and wraps around when start exceeds end,
        /// this stub throws on those through Substring.
        /// </summary>
        public string llGetSubString(string src, int start, int end)
        {
            if (start < 0) start += src.Length;
            if (end < 0) end += src.Length;
            return src.Substring(start, end - start + 1);
        }
        public void llSetTexture(string texture, int face) => System.Console.WriteLine($"face {face}: {texture}");
    }
}
