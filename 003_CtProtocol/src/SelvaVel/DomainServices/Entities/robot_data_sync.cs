using System.Runtime.InteropServices;

namespace SelvaVel.DomainServices.Entities
{
    /// <summary>
    /// The robot part of robots_data_sync, filled from S1BattleProto2022RobotDataSync. The heat arrays hold one
    /// value per shooter: three (two small, one big, as the FixSamllShootSpeed1/2 and FixBigShootSpeed limits).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct robot_data_sync
    {
        public int curhp;
        public int maxhp;
        public byte level;
        public uint lightEffectMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public float[] shooter_heat;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public float[] shooterHeatThres;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public float[] curHeatCool;
        public ushort guardstatus;
        public ushort InventedShieldValue;
        public ushort fixpower;
        public ushort fixSamllShootSpeed1;
        public ushort fixBigShootSpeed;
        public ushort fixSamllShootSpeed2;
    }
}
