namespace DataStruct
{
    /// <summary>
    /// A candidate attacker's shot: position, bullet speed, gun yaw/pitch in degrees and fire time in ms.
    /// </summary>
    public struct AttackSrcData
    {
        public float x;
        public float y;
        public float z;
        public float speed;
        public float gunYaw;
        public float gunPitch;
        public ulong timeStamp;
    }
}
