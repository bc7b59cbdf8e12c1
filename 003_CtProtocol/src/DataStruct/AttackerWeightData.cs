namespace DataStruct
{
    /// <summary>
    /// The weights DetectAttacker computes for one candidate attacker.
    /// </summary>
    public struct AttackerWeightData
    {
        public float yawDistance;
        public float pitchDistance;
        public float angle;
        public float bulletDistance;
        public float robotDistance;
    }
}
