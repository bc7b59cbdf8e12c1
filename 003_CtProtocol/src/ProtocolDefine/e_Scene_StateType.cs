namespace ProtocolDefine
{
    /// <summary>
    /// State of the battle scene (S1BattleProtoSceneStateNotify.state, an int on the wire). The code names no member.
    /// </summary>
    public enum e_Scene_StateType
    {
    }
}
