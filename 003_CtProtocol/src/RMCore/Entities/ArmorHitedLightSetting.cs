/*
 * Packs four one-bit flags into a single byte that marshals with no padding, exposing each bit as
 * a byte property that reads and writes through ProtoManager with a bit offset and a width of 1.
 */
namespace RMCore.Entities
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ArmorHitedLightSetting
    {
        /// <summary>
        /// This is the only marshaled member, so the struct is one byte on the wire; each flag
        /// reads back as 0 or 1.
        /// </summary>
        public byte innerdata;
          public byte serverControll
        {
            get { return ProtoManager.GetBitValue(innerdata, 0, 1); }
            set { ProtoManager.SetBitValue(ref innerdata, value, 0, 1); }
        }
        public byte setSmallAttack
        {
            get { return ProtoManager.GetBitValue(innerdata, 1, 1); }
            set { ProtoManager.SetBitValue(ref innerdata, value, 1, 1); }
        }
          public byte setGolfAttack
        {
            get { return ProtoManager.GetBitValue(innerdata, 2, 1); }
            set { ProtoManager.SetBitValue(ref innerdata, value, 2, 1); }
        }
          public byte setCollisionAttack
        {
            get { return ProtoManager.GetBitValue(innerdata, 3, 1); }
            set { ProtoManager.SetBitValue(ref innerdata, value, 3, 1); }
        }

   
      

    }
     
    
}
