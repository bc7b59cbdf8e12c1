namespace GartaRix.X3Dbattle
{
    /// <summary>
    /// Where and when a hit was taken (world position, time in ms), as HitDetectModel and DetectAttacker read it.
    /// </summary>
    public struct DamageSrcData
    {
        public float x;
        public float y;
        public float z;
        public ulong timeStamp;
    }
}
