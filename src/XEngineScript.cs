/*
 * Sets a face of this object to the texture named by a chat message heard on channel 300303,
 * acting only on speakers belonging to the script's owner; entering the default state opens the
 * listener that feeds the listen handler.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.XEngine.ScriptBase;
namespace SecondLife
{
    public partial class XEngineScript : XEngineScriptBase
    {
        LSL_Types.LSLInteger ch;
        LSL_Types.LSLInteger side;
        public XEngineScript(System.Threading.WaitHandle coopSleepHandle) : base(coopSleepHandle)
        {
            ch = new LSL_Types.LSLInteger(300303);
            side = new LSL_Types.LSLInteger(6);
        }
        public void default_event_state_entry()
        {
            base.opensim_reserved_CheckForCoopTermination();
            base.llListen((int)ch, (string)new LSL_Types.LSLString(""), "00000000-0000-0000-0000-000000000000", (string)new LSL_Types.LSLString(""));
        }
        public void default_event_listen(LSL_Types.LSLInteger ch, LSL_Types.LSLString name, LSL_Types.LSLString id, LSL_Types.LSLString msg)
        {
            base.opensim_reserved_CheckForCoopTermination();
            // llGetOwnerKey maps the speaker's key to its owner, so both the owner and the owner's
            // objects pass.
            if (base.llGetOwner() == (string)base.llGetOwnerKey((string)id))
            {
                // Indices 0 to -1 span the whole message, so "abc" stays "abc"; face number comes
                // from side (6).
                base.llSetTexture((string)base.llGetSubString((string)msg, (int)new LSL_Types.LSLInteger(0), (int)(-new LSL_Types.LSLInteger(1))), (int)side);
            }
        }
    }
}
