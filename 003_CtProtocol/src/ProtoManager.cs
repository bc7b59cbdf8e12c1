/*
 * Converts managed structures to and from raw bytes through temporary unmanaged memory, reads and
 * writes bit fields inside 8-, 16- and 32-bit values, and packs Lua tables into protocol messages.
 * Every working member is static, and the lazily created singleton holds no state of its own. Each
 * struct converter copies through its own short-lived unmanaged block under its own lock, so two
 * calls to the same converter never overlap. GetByteBuffer_Of_Proto picks a message type by
 * protocol ID, copies fields from the Lua table, lets the message pack itself into a new
 * ByteBuffer, and returns null for an ID it does not handle.
 */
using NLua;
using System;
using System.IO.Compression;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

/// <summary>
/// 协议数据处理
/// 主要功能：
///   1、提供结构体与字节数组互转、位操作等数据解析功能
///   2、将Lua数据按协议打包为字节缓冲
/// </summary>
public class ProtoManager
{
    /// <summary>
    /// StructToBytes holds this lock for its whole body, so only one thread at a time stages a
    /// struct in unmanaged memory there. BytesToStruct and ByteToStructure use their own locks, so
    /// they are not blocked by it.
    /// </summary>
    private static object m_lockS2B = new System.Object();
    /// <summary>
    /// Serializes calls to BytesToStruct only. It covers the length test and the copy into the
    /// temporary block. It does not cover other code that may write the same caller array at the
    /// same time.
    /// </summary>
    private static object m_lockB2S = new System.Object();
    /// <summary>
    /// Serializes ByteToStructure calls for every T. The field is static in a non-generic class, so
    /// one lock object is shared by all instantiations of the generic method.
    /// </summary>
    private static object m_lockTB2S = new System.Object();

    /// <summary>
    /// 单一实例成员
    /// </summary>
    private static ProtoManager m_instance;
    /// <summary>
    /// Taken only while m_instance is still null, so once the instance exists, reads of Instance
    /// never lock.
    /// </summary>
    private static object m_singlelock = new object();

    /// <summary>
    /// Private, so Instance is the only way to obtain an object. The constructor does no work, and
    /// every other member is static and usable without an instance.
    /// </summary>
    private ProtoManager()
    {
    }

    #region 单实例

    /// <summary>
    /// 获得单一实例
    /// 双重判空，多个线程等待时避免重复创建
    /// </summary>
    public static ProtoManager Instance
    {
        get
        {
            // Fast path: after the first successful creation this test is false, so the getter
            // returns without touching m_singlelock.
            if (m_instance == null)
            {
                lock (m_singlelock)
                {
                    // Tested again because another thread may have set m_instance while this
                    // thread was blocked at the lock above.
                    if (m_instance == null)
                    {
                        m_instance = new ProtoManager();
                    }
                }
            }

            // Returns the same object on every call once it has been created.
            return m_instance;
        }
    }
    #endregion

    /// <summary>
    /// 结构体转byte数组
    /// </summary>
    /// <param name="structObj">要转换的结构体</param>
    /// <returns>转换后的byte数组</returns>
    public static byte[] StructToBytes(object structObj)
    {
        // The lock also covers the null and byte[] shortcuts, so even those calls wait for a
        // conversion already running on another thread.
        lock (m_lockS2B)
        {
            // A null input gives null rather than an empty array, so callers that append the
            // result to a buffer have to check for it.
            if (structObj == null)
            {
                return null;
            }
            // A byte[] is treated as already serialized and handed back as the same array
            // instance, not a copy. Later writes to the result therefore also change the caller's
            // array.
            if (structObj.GetType() == typeof(byte[]))
            {
                return (byte[])structObj;
            }
            //得到结构体的大小
            int size = Marshal.SizeOf(structObj);
            // The size comes from Marshal.SizeOf on the runtime object, which is the marshalled
            // layout size, the same measure the header-length methods use. The object goes into a
            // freshly allocated unmanaged block and then into this array. StructureToPtr is told
            // not to free old contents because the new block holds none. The type must be one the
            // marshaller can lay out, or SizeOf throws ArgumentException.
            byte[] bytes = new byte[size];
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将结构体拷到分配好的内存空间
            Marshal.StructureToPtr(structObj, structPtr, false);
            //从内存空间拷到byte数组
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);
            //返回byte数组
            return bytes;
        }
    }

    /// <summary>
    /// 字节数组转结构体
    /// </summary>
    /// <param name="bytes">字节数组</param>
    /// <param name="startIndex">开始地址</param>
    /// <param name="type">结构体类型</param>
    public static Object BytesToStruct(byte[] bytes, int startIndex, Type type)
    {
        // Takes size bytes from startIndex, stages them in unmanaged memory and lets the
        // marshaller build a boxed instance of type. It returns null when fewer than size bytes
        // remain: a 12-byte type read from a 20-byte array at startIndex 10 sees only 10 bytes, so
        // the result is null. Callers must test for null before casting. Bytes past startIndex +
        // size are ignored, so one array can hold a header followed by a body.
        lock (m_lockB2S)
        {
            //得到结构体的大小
            int size = Marshal.SizeOf(type);
            //byte数组长度小于结构体的大小
            if (size > bytes.Length - startIndex)
            {
                //返回空
                return null;
            }
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将byte数组拷到分配好的内存空间
            Marshal.Copy(bytes, startIndex, structPtr, size);
            //将内存空间转换为目标结构体
            object obj = Marshal.PtrToStructure(structPtr, type);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);
            //返回结构体
            return obj;
        }
    }

    /// <summary>
    /// Convert byte[] to struct
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="dataBuffer"></param>
    /// <returns></returns>
    public static T ByteToStructure<T>(byte[] dataBuffer)
    {
        // Reads from offset 0 with no length test of its own. If dataBuffer is shorter than
        // Marshal.SizeOf(T), Marshal.Copy throws ArgumentOutOfRangeException instead of the method
        // returning a value. Trailing bytes beyond that size are ignored.
        lock (m_lockTB2S)
        {
            // Declared outside the try so the result can be cast after the unmanaged block has
            // already been freed.
            object structure = null;
            int size = Marshal.SizeOf(typeof(T));
            // The block is exactly T's marshalled size. The finally below releases it whether the
            // copy and the conversion succeed or throw.
            IntPtr allocIntPtr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(dataBuffer, 0, allocIntPtr, size);
                // PtrToStructure returns a boxed object, and the (T) cast below unboxes it. T
                // should be the type the bytes were written from, for example through
                // StructToBytes, or the fields will not line up.
                structure = Marshal.PtrToStructure(allocIntPtr, typeof(T));
            }
            finally
            {
                // Runs even when Copy throws, so a short buffer does not leave the unmanaged block
                // allocated.
                Marshal.FreeHGlobal(allocIntPtr);
            }
            // The lock is released only after the cast, so the whole conversion counts as one
            // serialized step.
            return (T)structure;
        }
    }

    /// <summary>
    /// 获取协议头的长度
    /// </summary>
    /// <returns></returns>
    public static int GetPCHeaderLen()
    {
        // Marshalled size of ProtoClientHeader. This is the byte count StructToBytes emits for one
        // instance and the minimum BytesToStruct needs to decode one at a given offset.
        return Marshal.SizeOf(typeof(ProtoClientHeader));
    }

    /// <summary>
    /// 获取协议头的长度
    /// </summary>
    /// <returns></returns>
    public static int GetV3HeaderLen()
    {
        // Marshalled size of ProtoV3Header, measured the same way as the other header lengths, so
        // it agrees with what StructToBytes and BytesToStruct use for that type.
        return Marshal.SizeOf(typeof(ProtoV3Header));
    }

    /// <summary>
    /// 获取协议头的长度
    /// </summary>
    /// <returns></returns>
    public static int GetV1HeaderLen()
    {
        // Marshalled size of ProtoV1Header. Reading that many bytes with BytesToStruct yields one
        // header, and any bytes after it are left for the caller.
        return Marshal.SizeOf(typeof(ProtoV1Header));
    }

    /// <summary>
    /// 获取srcValue某段bit的值
    /// </summary>
    /// <param name="srcValue">要获取某段值的srcValue</param>
    /// <param name="bitIndex">开始索引</param>
    /// <param name="bitLen">长度</param>
    /// <returns>所取得数据</returns>
    public static byte GetBitValue(byte srcValue, byte bitIndex, byte bitLen)
    {
        // Builds a mask of bitLen low ones by shifting in one bit per pass, so bitLen 3 goes 1, 3,
        // 7. The loop runs bitLen - 1 times, so bitLen 0 and bitLen 1 both leave mask 1 and read a
        // single bit. Lengths above 8 stay at 0xFF because the byte cast drops the ninth bit.
        byte bitMask = 0x01;
        for (int i = 0; i < bitLen - 1; ++i)
        {
            bitMask = (byte)((bitMask << 1) + 0x01);
        }

        // Moves the field down to bit 0 and masks off everything above it. For example, with
        // srcValue 0xB4 (1011 0100), bitIndex 2 and bitLen 3: 0xB4 >> 2 is 0x2D, and 0x2D & 7 is
        // 5.
        return (byte)((srcValue >> bitIndex) & bitMask);
    }

    /// <summary>
    /// 设置srcValue指定段的bit值
    /// </summary>
    /// <param name="srcValue">所要设置的srcValue</param>
    /// <param name="setValue">所要设置的值</param>
    /// <param name="bitIndex">开始索引</param>
    /// <param name="bitLen">长度</param>
    public static void SetBitValue(ref byte srcValue, byte setValue, byte bitIndex, byte bitLen)
    {
        // Same mask construction as GetBitValue: bitLen 3 gives 0x07 and bitLen 8 gives 0xFF.
        byte bitMask = 0x01;
        for (int i = 0; i < bitLen - 1; ++i)
        {
            bitMask = (byte)((bitMask << 1) + 0x01);
        }
        // Moves the mask over the field and inverts it, so ANDing with it clears only the field's
        // bits. For bitLen 3 at bitIndex 4, the mask becomes ~0x70, which is 0x8F as a byte.
        bitMask = (byte)~(bitMask << bitIndex);
        // Clears the field, then ORs in setValue shifted into place. setValue is not masked, so it
        // must fit in bitLen bits, or its higher bits land on the neighbouring field. For example,
        // srcValue 0xFF, setValue 2, bitIndex 4 and bitLen 3 give (0xFF & 0x8F) | 0x20 = 0xAF.
        // Bits pushed past bit 7 are dropped by the byte cast.
        srcValue = (byte)((srcValue & bitMask) | (setValue << bitIndex));
    }

    /// <summary>
    /// 获取srcValue某段bit的值
    /// </summary>
    /// <param name="srcValue">要获取某段值的srcValue</param>
    /// <param name="bitIndex">开始索引</param>
    /// <param name="bitLen">长度</param>
    /// <returns>所取得数据</returns>
    public static ushort GetBitValueFromUInt16(ushort srcValue, byte bitIndex, byte bitLen)
    {
        // Rejects fields that end past bit 15 with a plain Exception. For example, bitIndex 10
        // with bitLen 8 reaches bit 17 and throws, while bitIndex 8 with bitLen 8 is the highest
        // byte-wide field accepted.
        if (bitIndex + bitLen > 16)
        {
            throw new Exception("GetBitValueFromUInt16: Error");
        }
        ushort tValue = srcValue;

        if (bitIndex + bitLen > 16)
        {
            return 0;
        }

        // Number of bits above the field. Shifting left by it pushes those bits past bit 15, and
        // because the shift happens in int, the & 0xFFFF below discards them. Shifting right by
        // this count plus bitIndex then brings the field down to bit 0.
        var numUnUsedBit = 16 - (bitIndex + bitLen);
        // For example, srcValue 0xABCD with bitIndex 4 and bitLen 8 gives numUnUsedBit 4. Then
        // 0xABCD << 4 is 0xABCD0, masking gives 0xBCD0, and >> 8 gives 0xBC, which is bits 4 to
        // 11. bitLen 0 shifts everything out and returns 0. The masked result always fits in 16
        // bits, so Convert.ToUInt16 cannot overflow here.
        return Convert.ToUInt16(((tValue << numUnUsedBit) & 0xFFFF) >> (numUnUsedBit + bitIndex));
    }

    /// <summary>
    /// 设置srcValue指定段的bit值
    /// </summary>
    /// <param name="srcValue">所要设置的srcValue</param>
    /// <param name="setValue">所要设置的值</param>
    /// <param name="bitIndex">开始索引</param>
    /// <param name="bitLen">长度</param>
    public static void SetBitValueFromUInt16(ref ushort srcValue, ushort setValue, byte bitIndex, byte bitLen)
    {
        // Builds the bitLen-wide mask as in the byte setter, so bitLen 16 gives 0xFFFF. Mask bits
        // shifted beyond bit 15 are dropped by the ushort casts.
        ushort bitMask = 0x01;
        for (int i = 0; i < bitLen - 1; ++i)
        {
            bitMask = (ushort)((bitMask << 1) + 0x01);
        }
        // The inverted, shifted mask keeps every bit outside the field. bitLen 4 at bitIndex 12
        // gives ~0xF000, which is 0x0FFF after the ushort cast.
        bitMask = (ushort)~(bitMask << bitIndex);
        // setValue is ORed in unmasked, so it must fit in bitLen bits. For example, srcValue
        // 0x1234, setValue 0x5, bitIndex 12 and bitLen 4 give 0x1234 & 0x0FFF = 0x0234, and OR
        // 0x5000 gives 0x5234.
        srcValue = (ushort)((srcValue & bitMask) | (setValue << bitIndex));
    }

    /// <summary>
    /// 获取srcValue某段bit的值
    /// </summary>
    /// <param name="srcValue">要获取某段值的srcValue</param>
    /// <param name="bitIndex">开始索引</param>
    /// <param name="bitLen">长度</param>
    /// <returns>所取得数据</returns>
    public static UInt32 GetBitValueFromUInt32(UInt32 srcValue, byte bitIndex, byte bitLen)
    {
        // Throws for any field ending past bit 31. For example, bitIndex 30 with bitLen 4 throws,
        // and bitIndex 0 with bitLen 32 is the widest field accepted.
        if (bitIndex + bitLen > 32)
        {
            throw new Exception("GetBitValueFromUInt32: Error");
        }
        UInt32 tValue = srcValue;

        if (bitIndex + bitLen > 32)
        {
            return 0;
        }

        // Same approach as the 16-bit reader, but the shifts run on UInt32. Bits pushed past bit
        // 31 are lost in the shift itself, so the & 0xFFFFFFFF leaves the value unchanged.
        var numUnUsedBit = 32 - (bitIndex + bitLen);
        // For example, srcValue 0x12345678 with bitIndex 8 and bitLen 16 gives numUnUsedBit 8.
        // Then << 8 gives 0x34567800 and >> 16 gives 0x3456, which is bits 8 to 23. bitIndex 0
        // with bitLen 32 shifts by 0 both ways and returns srcValue whole.
        return Convert.ToUInt32(((tValue << numUnUsedBit) & 0xFFFFFFFF) >> (numUnUsedBit + bitIndex));
    }

    /// <summary>
    /// 设置srcValue指定段的bit值
    /// </summary>
    /// <param name="srcValue">所要设置的srcValue</param>
    /// <param name="setValue">所要设置的值</param>
    /// <param name="bitIndex">开始索引</param>
    /// <param name="bitLen">长度</param>
    public static void SetBitValueFromUInt32(ref UInt32 srcValue, UInt32 setValue, byte bitIndex, byte bitLen)
    {
        // Mask of bitLen ones: bitLen 9 takes 8 passes and gives 0x1FF, and bitLen 32 gives
        // 0xFFFFFFFF.
        UInt32 bitMask = 0x01;
        for (int i = 0; i < bitLen - 1; ++i)
        {
            bitMask = (bitMask << 1) + 0x01;
        }
        // Complement of the mask moved onto the field. bitLen 8 at bitIndex 16 gives ~0x00FF0000,
        // which is 0xFF00FFFF.
        bitMask = ~(bitMask << bitIndex);
        // For example, srcValue 0xAABBCCDD with setValue 0x12, bitIndex 16 and bitLen 8 gives
        // 0xAABBCCDD & 0xFF00FFFF = 0xAA00CCDD, and OR 0x00120000 gives 0xAA12CCDD. As in the
        // other setters, setValue must fit in bitLen bits because it is not masked.
        srcValue = (srcValue & bitMask) | (setValue << bitIndex);
    }

    /// <summary>
    /// 按协议ID将Lua数据打包为ByteBuffer
    /// </summary>
    /// <param name="protoID"> 消息ID </param>
    /// <param name="body"> Lua数据 </param>
    public static ByteBuffer GetByteBuffer_Of_Proto(int protoID, LuaTable body)
    {
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientRobotStatusNotify)
        {
            var src = new S1BattleProto2022ClientRobotStatusNotify();
            // Robot status: DeathSubState and RobotUserId are kept as Int32 and every other field
            // is narrowed to byte, so a flag sent from Lua as 1.0 is stored as the byte 1.
            src.JoinState = (byte)Convert.ToDouble(body["JoinState"]);                                   //选手加入状态: 0=未加入;  1=加入状态
            src.ConnState = (byte)Convert.ToDouble(body["ConnState"]);                                   //连接状态: 0=连接断开;     1=连接正常
            src.DeathSubState = (Int32)Convert.ToDouble(body["DeathSubState"]);                          // 死亡状态 OPT_RESERVED_1
            src.ModuleOnline = (byte)Convert.ToDouble(body["ModuleOnline"]);                             //所有模块在线状态
            src.IdConflict = (byte)Convert.ToDouble(body["IdConflict"]);                                 //ID 冲突
            src.SurvivalState = (byte)Convert.ToDouble(body["SurvivalState"]);                           //可操控状态
            src.BatteryLow = (byte)Convert.ToDouble(body["BatteryLow"]);                                 //主机器人电池低电量，不含操作手机
            src.WifiWeak = (byte)Convert.ToDouble(body["WifiWeak"]);                                     //WiFi信号 强度
            src.RobotUserId = (Int32)Convert.ToDouble(body["RobotUserId"]);
            src.IsCanReliveByClient = (byte)Convert.ToDouble(body["IsCanReliveByClient"]);      //能否买活,1能，0不能
            // A new buffer is created for each call and filled only by Pack. The returned buffer
            // is not kept here, so the caller alone decides what happens to it.
            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        //增加设备模块错误信息
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientsRobotModuleErrorInfo)
        {
            //设备模块总错误信息

            var src = new S1BattleProto2022ClientsRobotModuleErrorInfo();
            // Every field of the module error message except robotId is narrowed to byte. Keys are
            // matched literally, including spelling and leading underscores. Pairs such as "cap"
            // and "_cap", "camera" and "_camera", "power" and "_power" or "rfid0" and "_rfid0" are
            // therefore separate Lua entries that feed separate fields.
            src.bigshooterDetect = (byte)Convert.ToDouble(body["bigshooterDetect"]);   //大弹丸位置IR传感器检测，0=false，1=true，2=timeout
            src.camera = (byte)Convert.ToDouble(body["camera"]);                    //摄像头状态，0=false，1=true，2=timeout
            src.capNum = (byte)Convert.ToDouble(body["capNum"]);                    //卡口检测数据个数
            src.powerNum = (byte)Convert.ToDouble(body["powerNum"]);                 //动力机构数据个数
            src.strike6 = (byte)Convert.ToDouble(body["strike6"]);                  //受击数据6，0=false，1=true
            src.bigShooterDetectNum = (byte)Convert.ToDouble(body["bigShooterDetectNum"]);  //大弹丸位置IR传感器检测数据个数
            src.blood1 = (byte)Convert.ToDouble(body["blood1"]);                    //血条1，0=false，1=true
            src.bloodNum = (byte)Convert.ToDouble(body["bloodNum"]);                 //血量数据个数
            src._armor7 = (byte)Convert.ToDouble(body["_armor7"]);                  //装甲模块7，0=false，1=true，2=timeout
            src._armor3 = (byte)Convert.ToDouble(body["_armor3"]);                  //装甲模块3，0=false，1=true，2=timeout
            src.uwbNum = (byte)Convert.ToDouble(body["uwbNum"]);                    //UWB数据个数
            src.strike0 = (byte)Convert.ToDouble(body["strike0"]);                  //受击数据0，0=false，1=true
            src.strike1 = (byte)Convert.ToDouble(body["strike1"]);                  //受击数据1，0=false，1=true
            src.strike3 = (byte)Convert.ToDouble(body["strike3"]);                  //受击数据3，0=false，1=true
            src.strike2 = (byte)Convert.ToDouble(body["strike2"]);                  //受击数据2，0=false，1=true
            src._rfid0 = (byte)Convert.ToDouble(body["_rfid0"]);                    //RFID模块0，0=false，1=true，2=timeout
            src.blood2 = (byte)Convert.ToDouble(body["blood2"]);                    //血条2，0=false，1=true
            src.blood0 = (byte)Convert.ToDouble(body["blood0"]);                    //血条0，0=false，1=true
            src.strikeNum = (byte)Convert.ToDouble(body["strikeNum"]);                 //受击数据个数
            src._blood0 = (byte)Convert.ToDouble(body["_blood0"]);                  //血条模块0，0=false，1=true，2=timeout
            // robotId is the only Int32 in this message, so it is the one field here that can
            // carry a value above 255.
            src.robotId = (Int32)Convert.ToDouble(body["robotId"]);                      //robotId
            src._cap = (byte)Convert.ToDouble(body["_cap"]);                      //卡口模块 0=false;   1=true;    2=timeout
            src._armor9 = (byte)Convert.ToDouble(body["_armor9"]);                  //装甲模块9 0=false;       1=true;    2=timeout
            src.power = (byte)Convert.ToDouble(body["power"]);                   //动力机构模块  0=false;    1=true;  2=timeout
            src._armor8 = (byte)Convert.ToDouble(body["_armor8"]);                  //装甲模块8     0=false;    1=true      2=timeout
            src._armor6 = (byte)Convert.ToDouble(body["_armor6"]);                  //装甲模块6    0=false;    1=true      2=timeout
            src._armor5 = (byte)Convert.ToDouble(body["_armor5"]);                  //装甲模块5    0=false;    1=true     2=timeout
            src.strike9 = (byte)Convert.ToDouble(body["strike9"]);                  //受击数据9    0=false;    1=true
            src.rfid1 = (byte)Convert.ToDouble(body["rfid1"]);                    //RFID数据模块1 0=false;   1=true
            src._armor4 = (byte)Convert.ToDouble(body["_armor4"]);                  //装甲模块4 0=false;    1=true;   2=timeout
            src._armor2 = (byte)Convert.ToDouble(body["_armor2"]);                  //装甲模块2 0=false;    1=true;   2=timeout
            src._armor1 = (byte)Convert.ToDouble(body["_armor1"]);                  //装甲模块1 0=false;    1=true;   2=timeout
            src.ishasExShooter = (byte)Convert.ToDouble(body["ishasExShooter"]);              //是否有扩展弹丸IR传感器模块，true=有
            src.rfidNum = (byte)Convert.ToDouble(body["rfidNum"]);                  //RFID界值模块数据个数
            src._uwb = (byte)Convert.ToDouble(body["_uwb"]);                      //UWB模块   0=false;  1=true;    2=timeout
            src._rfid1 = (byte)Convert.ToDouble(body["_rfid1"]);                  //RFID模块1  0=false;   1=true    2=timeout
            src._shooterDetect2 = (byte)Convert.ToDouble(body["_shooterDetect2"]);                    //大弹丸位置传感器检测模块2  0=false;  1=true   2=timeout
            src._shooterDetect1 = (byte)Convert.ToDouble(body["_shooterDetect1"]);                    //大弹丸位置传感器检测模块1  0=false;  1=true   2=timeout
            src.rfid0 = (byte)Convert.ToDouble(body["rfid0"]);                   //RFID数据模块0   0=false;  1=true
            src._shooterDetect0 = (byte)Convert.ToDouble(body["_shooterDetect0"]);                    //大弹丸位置传感器检测模块0  0=false;  1=true   2=timeout
            src._blood1 = (byte)Convert.ToDouble(body["_blood1"]);                  //血条模块1   0=false;   1=true    2=timeout
            src._camera = (byte)Convert.ToDouble(body["_camera"]);                  //摄像头模块    0=false    1=true     2=timeout
            src.samllshooterDetect0 = (byte)Convert.ToDouble(body["samllshooterDetect0"]);            //小弹丸位置传感器检测模块0  0=false     1=true
            src.cap = (byte)Convert.ToDouble(body["cap"]);                      //卡口模块检测数据   0=false     1=true
            src.strike5 = (byte)Convert.ToDouble(body["strike5"]);                  //受击数据5      0=false     1=true
            src._power = (byte)Convert.ToDouble(body["_power"]);                  //动力机构模块  0=false;   1=true;   2=timeout
            src._armor0 = (byte)Convert.ToDouble(body["_armor0"]);                  //装甲模块0     0=false;     1=true    2=timeout
            src.strike4 = (byte)Convert.ToDouble(body["strike4"]);                  //受击数据4      0=false     1=true
            src.cameraNum = (byte)Convert.ToDouble(body["cameraNum"]);                //摄像头数据个数
            src.samllShooterDetectNum = (byte)Convert.ToDouble(body["samllShooterDetectNum"]);          //小弹丸位置传感器整体检测数据个数
            src.uwb = (byte)Convert.ToDouble(body["uwb"]);                      //UWB模块数据    0=false    1=true
            src.strike7 = (byte)Convert.ToDouble(body["strike7"]);                  //受击数据7      0=false     1=true
            src.strike8 = (byte)Convert.ToDouble(body["strike8"]);                  //受击数据8      0=false     1=true
            src.samllshooterDetect1 = (byte)Convert.ToDouble(body["samllshooterDetect1"]);            //小弹丸位置传感器检测模块1  0=false   1=true
            src._mainController = (byte)Convert.ToDouble(body["_mainController"]);             //运动控制部分总错误   0=false    1=true   2=timeout

            // Packing starts only after every assignment above, so a lookup or conversion that
            // throws leaves no partly built buffer behind.
            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientTalentDataNotify)
        {
            // Talent data: robotid is a byte, then seven parallel Lua tables are spread over
            // src.data by position. Each loop restarts idx at 0, so the i-th value of types,
            // levels and values1 to values5 all land in src.data[i], in the order Values
            // enumerates each table. The tables should therefore have the same length and order,
            // and an entry beyond src.data's length makes the indexer throw.
            var src = new S1BattleProto2022ClientTalentDataNotify();
            src.robotid = (byte)(Convert.ToDouble(body["robotid"]));
            // All seven tables must be present. Casting a missing entry gives null, and reading
            // Values from null throws NullReferenceException in the first loop that uses it.
            LuaTable types = (LuaTable)body["types"];
            LuaTable levels = (LuaTable)body["levels"];
            LuaTable values1 = (LuaTable)body["values1"];
            LuaTable values2 = (LuaTable)body["values2"];
            LuaTable values3 = (LuaTable)body["values3"];
            LuaTable values4 = (LuaTable)body["values4"];
            LuaTable values5 = (LuaTable)body["values5"];

            var idx = 0;
            foreach (var val in types.Values)
            {
                // Type names are assigned with a direct string cast, so a number in the types
                // table throws InvalidCastException instead of being converted.
                src.data[idx++].性能类型 = (string)val;
            }

            idx = 0;
            foreach (var val in levels.Values)
            {
                // Levels and the five value tables go through double to Int32, so a level of 2.0
                // from Lua becomes 2 and 2.7 also becomes 2.
                src.data[idx++].性能等级 = (Int32)Convert.ToDouble(val);
            }

            idx = 0;
            foreach (var val in values1.Values)
            {
                src.data[idx++].血量上限 = (Int32)Convert.ToDouble(val);
            }

            idx = 0;
            foreach (var val in values2.Values)
            {
                src.data[idx++].底盘功率上限 = (Int32)Convert.ToDouble(val);
            }

            idx = 0;
            foreach (var val in values3.Values)
            {
                src.data[idx++].枪口热量上限 = (Int32)Convert.ToDouble(val);
            }

            idx = 0;
            foreach (var val in values4.Values)
            {
                src.data[idx++].枪口热量每秒冷却值 = (Int32)Convert.ToDouble(val);
            }

            idx = 0;
            foreach (var val in values5.Values)
            {
                src.data[idx++].射击初速度上限 = (Int32)Convert.ToDouble(val);
            }

            // These four byte flags are read after the arrays and have no effect on how src.data
            // is filled.
            src.isBalance = (byte)(Convert.ToDouble(body["isBalance"]));  //平衡优势，1=己方0=敌方
            src.isTempAutomaticCtrl = (byte)(Convert.ToDouble(body["isTempAutomaticCtrl"]));  //是否临时自瞄，1=开启0=关闭
            src.canChangeManualCtrl = (byte)(Convert.ToDouble(body["canChangeManualCtrl"]));  //是否可以切换手动控制，1=是0=否
            src.ctrlType = (byte)(Convert.ToDouble(body["ctrlType"]));      //云台手ctrl类型，0=M88遥控器1=r200遥控器2=机器人控制器

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuSupplyStatus)
        {
            // Supply status: Cmd is a 16-bit word and the other four fields are bytes, so
            // BulletsNum can carry at most 255.
            S1BattleProto2022StuSupplyStatus src = new S1BattleProto2022StuSupplyStatus();
            src.Cmd = (ushort)Convert.ToDouble(body["Cmd"]);
            src.SupplyEnvId = (byte)Convert.ToDouble(body["SupplyEnvId"]);
            src.SupplyRobotId = (byte)Convert.ToDouble(body["SupplyRobotId"]);
            src.SupplyEnvStatus = (byte)Convert.ToDouble(body["SupplyEnvStatus"]);
            src.BulletsNum = (byte)Convert.ToDouble(body["BulletsNum"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientExceptionRobotDataNotify)
        {
            // Exception robot data: five independent lists, each filled with Add onto a list src
            // already holds, in the order Values enumerates the Lua table. The two cap value lists
            // are UInt16, so readings up to 65535 fit, and the other three are byte lists. No
            // count field is set here, unlike several later messages that pair each list with an
            // explicit length.
            S1BattleProto2022ClientExceptionRobotDataNotify src = new S1BattleProto2022ClientExceptionRobotDataNotify();
            // Every one of the five tables must exist in body, or the matching foreach throws
            // NullReferenceException when it reads Values.
            LuaTable robotCapErrorList = (LuaTable)body["robotCapErrorList"];
            LuaTable capValueList = (LuaTable)body["capValueList"];
            LuaTable robotCapErrorList2 = (LuaTable)body["robotCapErrorList2"];
            LuaTable capValueList2 = (LuaTable)body["capValueList2"];
            LuaTable RFIDDetectErrorList = (LuaTable)body["RFIDDetectErrorList"];

            foreach (var key in robotCapErrorList.Values)
                src.robotCapErrorList.Add((byte)Convert.ToDouble(key));

            foreach (var key in capValueList.Values)
                src.capValueList.Add((ushort)Convert.ToDouble(key));

            foreach (var key in robotCapErrorList2.Values)
                src.robotCapErrorList2.Add((byte)Convert.ToDouble(key));

            foreach (var key in capValueList2.Values)
                src.capValueList2.Add((ushort)Convert.ToDouble(key));

            foreach (var key in RFIDDetectErrorList.Values)
                src.RFIDDetectErrorList.Add((byte)Convert.ToDouble(key));


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuGameStatus)
        {
            // Game status: SyncTimeStamp passes through double before becoming ulong. A double
            // holds integers exactly only up to 2^53 (9,007,199,254,740,992), so a larger
            // timestamp would lose its lowest digits.
            S1BattleProto2022StuGameStatus src = new S1BattleProto2022StuGameStatus();
            src.cmd = (ushort)Convert.ToDouble(body["cmd"]);
            src.GameMode = (byte)Convert.ToDouble(body["GameMode"]);
            src.GameStatus = (byte)Convert.ToDouble(body["GameStatus"]);
            // RemainTime is UInt16, so remaining times from 0 to 65535 fit.
            src.RemainTime = (ushort)Convert.ToDouble(body["RemainTime"]);
            src.SyncTimeStamp = (ulong)Convert.ToDouble(body["SyncTimeStamp"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuEnvStatus)
        {
            // Environment status: every field after cmd is UInt32, so each accepts non-negative
            // whole numbers up to 4,294,967,295, and fractions are truncated.
            S1BattleProto2022StuEnvStatus src = new S1BattleProto2022StuEnvStatus();
            src.cmd = (ushort)Convert.ToDouble(body["cmd"]);
            src.Num1AddBloodPointStatus = (UInt32)Convert.ToDouble(body["Num1AddBloodPointStatus"]);
            src.Num2AddBloodPointStatus = (UInt32)Convert.ToDouble(body["Num2AddBloodPointStatus"]);
            src.Num3AddBloodPointStatus = (UInt32)Convert.ToDouble(body["Num3AddBloodPointStatus"]);
            src.SmallRuneStatus = (UInt32)Convert.ToDouble(body["SmallRuneStatus"]);
            src.BigRuneStatus = (UInt32)Convert.ToDouble(body["BigRuneStatus"]);
            src.CenterUpland = (UInt32)Convert.ToDouble(body["CenterUpland"]);
            src.Trapezoid = (UInt32)Convert.ToDouble(body["Trapezoid"]);
            src.CenterPointStatus = (UInt32)Convert.ToDouble(body["CenterPointStatus"]);
            src.LastHittedByDartTarget = (UInt32)Convert.ToDouble(body["LastHittedByDartTarget"]);
            src.LastHittedByDartTime = (UInt32)Convert.ToDouble(body["LastHittedByDartTime"]);
            src.Fortress = (UInt32)Convert.ToDouble(body["Fortress"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuRobotCurrentHP)
        {

            // Current HP of each red and blue unit, all UInt16 (0 to 65535). Keys are a team
            // prefix plus a unit name, and the three infantry slots end in _1 to _3.
            S1BattleProto2022StuRobotCurrentHP src = new S1BattleProto2022StuRobotCurrentHP();
            src.cmd = (ushort)Convert.ToDouble(body["cmd"]);
            src.redHero = (ushort)Convert.ToDouble(body["redHero"]);
            src.redSapper = (ushort)Convert.ToDouble(body["redSapper"]);
            src.redInfantry_1 = (ushort)Convert.ToDouble(body["redInfantry_1"]);
            src.redInfantry_2 = (ushort)Convert.ToDouble(body["redInfantry_2"]);
            src.redInfantry_3 = (ushort)Convert.ToDouble(body["redInfantry_3"]);
            src.redGuard = (ushort)Convert.ToDouble(body["redGuard"]);
            src.redOutpost = (ushort)Convert.ToDouble(body["redOutpost"]);
            src.redBase = (ushort)Convert.ToDouble(body["redBase"]);
            src.blueHero = (ushort)Convert.ToDouble(body["blueHero"]);
            src.blueSapper = (ushort)Convert.ToDouble(body["blueSapper"]);
            src.blueInfantry_1 = (ushort)Convert.ToDouble(body["blueInfantry_1"]);
            src.blueInfantry_2 = (ushort)Convert.ToDouble(body["blueInfantry_2"]);
            src.blueInfantry_3 = (ushort)Convert.ToDouble(body["blueInfantry_3"]);
            src.blueGuard = (ushort)Convert.ToDouble(body["blueGuard"]);
            src.blueOutpost = (ushort)Convert.ToDouble(body["blueOutpost"]);
            src.blueBase = (ushort)Convert.ToDouble(body["blueBase"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuRFIDStatus)
        {
            // RFID area status: every area field is UInt32 except the last one,
            // EnemyFortressGainPoint, which is narrowed to byte.
            S1BattleProto2022StuRFIDStatus src = new S1BattleProto2022StuRFIDStatus();
            src.Cmd = (ushort)Convert.ToDouble(body["Cmd"]);
            src.OwnBaseArea = (UInt32)Convert.ToDouble(body["OwnBaseArea"]);
            src.OwnCenterUplandArea = (UInt32)Convert.ToDouble(body["OwnCenterUplandArea"]);
            src.EnemyCenterUplandArea = (UInt32)Convert.ToDouble(body["EnemyCenterUplandArea"]);
            src.OwnTrapezoidUplandArea = (UInt32)Convert.ToDouble(body["OwnTrapezoidUplandArea"]);
            src.EnemyTrapezoidUplandArea = (UInt32)Convert.ToDouble(body["EnemyTrapezoidUplandArea"]);
            src.OwnFlyAreaFront = (UInt32)Convert.ToDouble(body["OwnFlyAreaFront"]);
            src.EnemyFlyAreaFront = (UInt32)Convert.ToDouble(body["EnemyFlyAreaFront"]);
            src.OwnFlyAreaBack = (UInt32)Convert.ToDouble(body["OwnFlyAreaBack"]);
            src.EnemyFlyAreaBack = (UInt32)Convert.ToDouble(body["EnemyFlyAreaBack"]);
            src.OwnTransitionHighwayaUp = (UInt32)Convert.ToDouble(body["OwnTransitionHighwayaUp"]);
            src.OwnTransitionHighwayDown = (UInt32)Convert.ToDouble(body["OwnTransitionHighwayDown"]);
            src.EnemyTransitionHighwayaUp = (UInt32)Convert.ToDouble(body["EnemyTransitionHighwayaUp"]);
            src.EnemyTransitionHighwayDown = (UInt32)Convert.ToDouble(body["EnemyTransitionHighwayDown"]);
            src.OwnTransitionRoadUp = (UInt32)Convert.ToDouble(body["OwnTransitionRoadUp"]);
            src.OwnTransitionRoadDown = (UInt32)Convert.ToDouble(body["OwnTransitionRoadDown"]);
            src.EnemyTransitionRoadUp = (UInt32)Convert.ToDouble(body["EnemyTransitionRoadUp"]);
            src.EnemyTransitionRoadDown = (UInt32)Convert.ToDouble(body["EnemyTransitionRoadDown"]);
            src.OwnOutpostArea = (UInt32)Convert.ToDouble(body["OwnOutpostArea"]);
            src.OwnHpPointArea = (UInt32)Convert.ToDouble(body["OwnHpPointArea"]);
            src.OwnIslandArea = (UInt32)Convert.ToDouble(body["OwnIslandArea"]);
            src.EnemyIslandArea = (UInt32)Convert.ToDouble(body["EnemyIslandArea"]);
            src.OwnExchangeArea = (UInt32)Convert.ToDouble(body["OwnExchangeArea"]);
            src.CenterPointArea = (UInt32)Convert.ToDouble(body["CenterPointArea"]);
            src.OwnFortressGainPoint = (UInt32)Convert.ToDouble(body["OwnFortressGainPoint"]);
            // The only byte in this message, so values above 255 do not fit here even though the
            // matching own-side field above is UInt32.
            src.EnemyFortressGainPoint = (byte)Convert.ToDouble(body["EnemyFortressGainPoint"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuClientSendCMD)
        {
            // Client command: TargetPosX and TargetPosY are narrowed from double to float, which
            // keeps about seven significant digits, so 12.3456789 becomes roughly 12.345679.
            // CmdSource is a ushort, while CmdKeyboard and TargetRobotId are bytes.
            S1BattleProto2022StuClientSendCMD src = new S1BattleProto2022StuClientSendCMD();
            src.Cmd = (ushort)Convert.ToDouble(body["Cmd"]);
            src.TargetPosX = (float)Convert.ToDouble(body["TargetPosX"]);
            src.TargetPosY = (float)Convert.ToDouble(body["TargetPosY"]);
            src.CmdKeyboard = (byte)Convert.ToDouble(body["CmdKeyboard"]);
            src.TargetRobotId = (byte)Convert.ToDouble(body["TargetRobotId"]);
            src.CmdSource = (ushort)Convert.ToDouble(body["CmdSource"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientFortressGainPointInfo)
        {
            // Fortress gain point info: the two bullet counts are Int32, while the invasion
            // progress, state and scope values and the shared progress maximum are bytes (0 to
            // 255).
            S1BattleProto2022ClientFortressGainPointInfo src = new S1BattleProto2022ClientFortressGainPointInfo();
            src.RedFortAreaBulletNum = (Int32)Convert.ToDouble(body["RedFortAreaBulletNum"]);
            src.BlueFortAreaBulletNum = (Int32)Convert.ToDouble(body["BlueFortAreaBulletNum"]);
            src.RedFortAreaInvasionProgress = (byte)Convert.ToDouble(body["RedFortAreaInvasionProgress"]);
            src.BlueFortAreaInvasionProgress = (byte)Convert.ToDouble(body["BlueFortAreaInvasionProgress"]);
            src.RedFortAreaInvasionState = (byte)Convert.ToDouble(body["RedFortAreaInvasionState"]);
            src.BlueFortAreaInvasionState = (byte)Convert.ToDouble(body["BlueFortAreaInvasionState"]);
            src.RedFortAreaValidScope = (byte)Convert.ToDouble(body["RedFortAreaValidScope"]);
            src.BlueFortAreaValidScope = (byte)Convert.ToDouble(body["BlueFortAreaValidScope"]);
            src.FortAreaInvasionProgressMax = (byte)Convert.ToDouble(body["FortAreaInvasionProgressMax"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientsServerSync)
        {
            // Server sync: three float times, then one list of team records and one list of robot
            // records, both built from nested Lua tables. TeamInfosLen and RobotsSyncDatasLen are
            // copied from body as sent rather than counted from the lists. Nothing here makes them
            // agree with the number of entries added.
            S1BattleProto2022ClientsServerSync src = new S1BattleProto2022ClientsServerSync();
            // Both tables must be present. Each value inside them must itself be a table, because
            // foreach casts every entry to LuaTable, so a number or string there throws
            // InvalidCastException.
            LuaTable teamInfos = (LuaTable)body["TeamInfos"];
            LuaTable robots = (LuaTable)body["RobotsSyncDatas"];
            src.PassTime = (float)Convert.ToDouble(body["PassTime"]);
            src.LeftTime = (float)Convert.ToDouble(body["LeftTime"]);
            src.CenterPointCoolTime = (float)Convert.ToDouble(body["CenterPointCoolTime"]);

            src.TeamInfosLen = (Int32)Convert.ToDouble(body["TeamInfosLen"]);
            int index = 0;
            // index counts appended records, so TeamInfos[index] is the record just added, as long
            // as TeamInfos held nothing before the loop.
            foreach (LuaTable teamInfo in teamInfos.Values)
            {
                src.TeamInfos.Add(new S1BattleProto2022ClientTeamInfo());
                src.TeamInfos[index].TotalHP = (UInt32)Convert.ToDouble(teamInfo["TotalHP"]);
                src.TeamInfos[index].CurrentHP = (UInt32)Convert.ToDouble(teamInfo["CurrentHP"]);
                src.TeamInfos[index].Warning1Count = (UInt16)Convert.ToDouble(teamInfo["Warning1Count"]);
                src.TeamInfos[index].Warning2Count = (UInt16)Convert.ToDouble(teamInfo["Warning2Count"]);
                src.TeamInfos[index].Warning3Count = (UInt16)Convert.ToDouble(teamInfo["Warning3Count"]);
                src.TeamInfos[index].TotalHurt = (UInt16)Convert.ToDouble(teamInfo["TotalHurt"]);
                // Bullet counts are signed Int16, so values such as -1 fit here, unlike the UInt16
                // warning and hurt counts above.
                src.TeamInfos[index].BigBulletAvailableNum = (Int16)Convert.ToDouble(teamInfo["BigBulletAvailableNum"]);
                src.TeamInfos[index].BigBulletQuotaNum = (Int16)Convert.ToDouble(teamInfo["BigBulletQuotaNum"]);
                src.TeamInfos[index].BigBulletCanBuyNum = (Int16)Convert.ToDouble(teamInfo["BigBulletCanBuyNum"]);
                src.TeamInfos[index].SmallBulletAvailableNum = (Int16)Convert.ToDouble(teamInfo["SmallBulletAvailableNum"]);
                src.TeamInfos[index].SmallBulletQuotaNum = (Int16)Convert.ToDouble(teamInfo["SmallBulletQuotaNum"]);
                src.TeamInfos[index].SmallBulletCanBuyNum = (Int16)Convert.ToDouble(teamInfo["SmallBulletCanBuyNum"]);
                src.TeamInfos[index].AirSupportNum = (UInt16)Convert.ToDouble(teamInfo["AirSupportNum"]);
                // BloodPack and CenterPointEnergy are UInt32 and the two coin totals are Int32,
                // which gives them far more range than the 16-bit counters in the same record.
                src.TeamInfos[index].BloodPack = (UInt32)Convert.ToDouble(teamInfo["BloodPack"]);
                src.TeamInfos[index].CenterPointEnergy = (UInt32)Convert.ToDouble(teamInfo["CenterPointEnergy"]);
                src.TeamInfos[index].TeamAvaliableCoinsNum = (Int32)Convert.ToDouble(teamInfo["TeamAvaliableCoinsNum"]);
                src.TeamInfos[index].TotalCoins = (Int32)Convert.ToDouble(teamInfo["TotalCoins"]);
                index++;
            }

            // Copied as sent, independent of how many robot tables the loop below reads.
            src.RobotsSyncDatasLen = (Int32)Convert.ToDouble(body["RobotsSyncDatasLen"]);

            {
                // jdex plays the same role as index above and addresses the robot record just
                // appended to RobotsSyncDatas.
                int jdex = 0;
                foreach (LuaTable robot in robots.Values)
                {
                    src.RobotsSyncDatas.Add(new S1BattleProto2022ClientRobotSyncData());
                    src.RobotsSyncDatas[jdex].UserId = (UInt16)Convert.ToDouble(robot["UserId"]);
                    src.RobotsSyncDatas[jdex].CurHp = (UInt16)Convert.ToDouble(robot["CurHp"]);
                    // Electrical and shooter readings are floats, so the double from Lua is
                    // rounded to single precision. The shot and bullet counters are Int32.
                    src.RobotsSyncDatas[jdex].Voltage = (float)Convert.ToDouble(robot["Voltage"]);
                    src.RobotsSyncDatas[jdex].Current = (float)Convert.ToDouble(robot["Current"]);
                    src.RobotsSyncDatas[jdex].Rssi = (byte)Convert.ToDouble(robot["Rssi"]);
                    src.RobotsSyncDatas[jdex].CurPower = (float)Convert.ToDouble(robot["CurPower"]);
                    src.RobotsSyncDatas[jdex].YellowWarningCount = (byte)Convert.ToDouble(robot["YellowWarningCount"]);
                    src.RobotsSyncDatas[jdex].PowerBuffer = (float)Convert.ToDouble(robot["PowerBuffer"]);
                    src.RobotsSyncDatas[jdex].CurSmallSpeed1 = (float)Convert.ToDouble(robot["CurSmallSpeed1"]);
                    src.RobotsSyncDatas[jdex].CurSmallFreq1 = (float)Convert.ToDouble(robot["CurSmallFreq1"]);
                    src.RobotsSyncDatas[jdex].CurSmallHeatEnergy1 = (float)Convert.ToDouble(robot["CurSmallHeatEnergy1"]);
                    src.RobotsSyncDatas[jdex].CurSmallHeatEnergyCoolRate1 = (float)Convert.ToDouble(robot["CurSmallHeatEnergyCoolRate1"]);
                    src.RobotsSyncDatas[jdex].SmallShootNum1 = (Int32)Convert.ToDouble(robot["SmallShootNum1"]);
                    src.RobotsSyncDatas[jdex].SmallLeftBulletsNum1 = (Int32)Convert.ToDouble(robot["SmallLeftBulletsNum1"]);

                    // The second small-shooter group mirrors the first field for field, and its
                    // keys end in 2 instead of 1.
                    src.RobotsSyncDatas[jdex].CurSmallSpeed2 = (float)Convert.ToDouble(robot["CurSmallSpeed2"]);
                    src.RobotsSyncDatas[jdex].CurSmallFreq2 = (float)Convert.ToDouble(robot["CurSmallFreq2"]);
                    src.RobotsSyncDatas[jdex].CurSmallHeatEnergy2 = (float)Convert.ToDouble(robot["CurSmallHeatEnergy2"]);
                    src.RobotsSyncDatas[jdex].CurSmallHeatEnergyCoolRate2 = (float)Convert.ToDouble(robot["CurSmallHeatEnergyCoolRate2"]);
                    src.RobotsSyncDatas[jdex].SmallShootNum2 = (Int32)Convert.ToDouble(robot["SmallShootNum2"]);
                    src.RobotsSyncDatas[jdex].SmallLeftBulletsNum2 = (Int32)Convert.ToDouble(robot["SmallLeftBulletsNum2"]);

                    // The big-shooter group has no numeric suffix. Its two counters are Int32 and
                    // its rates are floats.
                    src.RobotsSyncDatas[jdex].CurBigSpeed = (float)Convert.ToDouble(robot["CurBigSpeed"]);
                    src.RobotsSyncDatas[jdex].CurBigFreq = (float)Convert.ToDouble(robot["CurBigFreq"]);
                    src.RobotsSyncDatas[jdex].CurBigHeatEnergy = (float)Convert.ToDouble(robot["CurBigHeatEnergy"]);
                    src.RobotsSyncDatas[jdex].CurBigHeatEnergyCoolRate = (float)Convert.ToDouble(robot["CurBigHeatEnergyCoolRate"]);
                    src.RobotsSyncDatas[jdex].BigBulletsShootCnt = (Int32)Convert.ToDouble(robot["BigBulletsShootCnt"]);
                    src.RobotsSyncDatas[jdex].BigLeftBulletCnt = (Int32)Convert.ToDouble(robot["BigLeftBulletCnt"]);
                    src.RobotsSyncDatas[jdex].CurExp = (float)Convert.ToDouble(robot["CurExp"]);
                    src.RobotsSyncDatas[jdex].ByAttackTotal = (Int32)Convert.ToDouble(robot["ByAttackTotal"]);
                    src.RobotsSyncDatas[jdex].MurderId = (byte)Convert.ToDouble(robot["MurderId"]);
                    src.RobotsSyncDatas[jdex].Power = (byte)Convert.ToDouble(robot["Power"]);
                    // The Rfid, Blood, ShooterDetect, Uwb, Strike, Camera and Cap groups each have
                    // a count byte next to per-slot bytes. The counts are copied as given and are
                    // not compared with the slot values.
                    src.RobotsSyncDatas[jdex].RfidNum = (byte)Convert.ToDouble(robot["RfidNum"]);
                    src.RobotsSyncDatas[jdex].Rfid0 = (byte)Convert.ToDouble(robot["Rfid0"]);
                    src.RobotsSyncDatas[jdex].Rfid1 = (byte)Convert.ToDouble(robot["Rfid1"]);
                    src.RobotsSyncDatas[jdex].BloodNum = (byte)Convert.ToDouble(robot["BloodNum"]);
                    src.RobotsSyncDatas[jdex].Blood0 = (byte)Convert.ToDouble(robot["Blood0"]);
                    src.RobotsSyncDatas[jdex].Blood1 = (byte)Convert.ToDouble(robot["Blood1"]);
                    src.RobotsSyncDatas[jdex].Blood2 = (byte)Convert.ToDouble(robot["Blood2"]);
                    src.RobotsSyncDatas[jdex].ShooterDetectNum = (byte)Convert.ToDouble(robot["ShooterDetectNum"]);
                    src.RobotsSyncDatas[jdex].ShooterDetect0 = (byte)Convert.ToDouble(robot["ShooterDetect0"]);
                    src.RobotsSyncDatas[jdex].ShooterDetect1 = (byte)Convert.ToDouble(robot["ShooterDetect1"]);
                    src.RobotsSyncDatas[jdex].ShooterDetect2 = (byte)Convert.ToDouble(robot["ShooterDetect2"]);
                    src.RobotsSyncDatas[jdex].HasshooterDetect0 = (byte)Convert.ToDouble(robot["HasshooterDetect0"]);
                    src.RobotsSyncDatas[jdex].HasshooterDetect1 = (byte)Convert.ToDouble(robot["HasshooterDetect1"]);
                    src.RobotsSyncDatas[jdex].HasshooterDetect2 = (byte)Convert.ToDouble(robot["HasshooterDetect2"]);

                    src.RobotsSyncDatas[jdex].UwbNum = (byte)Convert.ToDouble(robot["UwbNum"]);
                    src.RobotsSyncDatas[jdex].Uwb = (byte)Convert.ToDouble(robot["Uwb"]);

                    src.RobotsSyncDatas[jdex].StrikeNum = (byte)Convert.ToDouble(robot["StrikeNum"]);
                    src.RobotsSyncDatas[jdex].Strike0 = (byte)Convert.ToDouble(robot["Strike0"]);
                    src.RobotsSyncDatas[jdex].Strike1 = (byte)Convert.ToDouble(robot["Strike1"]);
                    src.RobotsSyncDatas[jdex].Strike2 = (byte)Convert.ToDouble(robot["Strike2"]);
                    src.RobotsSyncDatas[jdex].Strike3 = (byte)Convert.ToDouble(robot["Strike3"]);
                    src.RobotsSyncDatas[jdex].Strike4 = (byte)Convert.ToDouble(robot["Strike4"]);
                    src.RobotsSyncDatas[jdex].Strike5 = (byte)Convert.ToDouble(robot["Strike5"]);
                    src.RobotsSyncDatas[jdex].Strike6 = (byte)Convert.ToDouble(robot["Strike6"]);
                    src.RobotsSyncDatas[jdex].Strike7 = (byte)Convert.ToDouble(robot["Strike7"]);
                    src.RobotsSyncDatas[jdex].Strike8 = (byte)Convert.ToDouble(robot["Strike8"]);
                    src.RobotsSyncDatas[jdex].Strike9 = (byte)Convert.ToDouble(robot["Strike9"]);

                    src.RobotsSyncDatas[jdex].CameraNum = (byte)Convert.ToDouble(robot["CameraNum"]);
                    src.RobotsSyncDatas[jdex].Camera = (byte)Convert.ToDouble(robot["Camera"]);

                    src.RobotsSyncDatas[jdex].CapNum = (byte)Convert.ToDouble(robot["CapNum"]);
                    src.RobotsSyncDatas[jdex].Cap = (byte)Convert.ToDouble(robot["Cap"]);
                    src.RobotsSyncDatas[jdex].RebornRFID = (byte)Convert.ToDouble(robot["RebornRFID"]);
                    // Position, compass and the three custom values are floats, rounded from the
                    // Lua double.
                    src.RobotsSyncDatas[jdex].X = (float)Convert.ToDouble(robot["X"]);
                    src.RobotsSyncDatas[jdex].Y = (float)Convert.ToDouble(robot["Y"]);
                    src.RobotsSyncDatas[jdex].Z = (float)Convert.ToDouble(robot["Z"]);
                    src.RobotsSyncDatas[jdex].Compass = (float)Convert.ToDouble(robot["Compass"]);
                    src.RobotsSyncDatas[jdex].CoustomData1 = (float)Convert.ToDouble(robot["CoustomData1"]);
                    src.RobotsSyncDatas[jdex].CoustomData2 = (float)Convert.ToDouble(robot["CoustomData2"]);
                    src.RobotsSyncDatas[jdex].CoustomData3 = (float)Convert.ToDouble(robot["CoustomData3"]);
                    src.RobotsSyncDatas[jdex].Mask = (byte)Convert.ToDouble(robot["Mask"]);

                    // The damage breakdown comes from a nested RtsDmgData table inside each robot
                    // table. A new S1BattleProto2022ClientHpChangeDetailVal is assigned first, so
                    // its fields have an object to be set on. A robot table without that nested
                    // entry makes the first dmgData lookup throw NullReferenceException.
                    LuaTable dmgData = (LuaTable)robot["RtsDmgData"];
                    src.RobotsSyncDatas[jdex].RtsDmgData = new S1BattleProto2022ClientHpChangeDetailVal();
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByBullet = (Int32)Convert.ToDouble(dmgData["ByBullet"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByGolf = (Int32)Convert.ToDouble(dmgData["ByGolf"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByMissile = (Int32)Convert.ToDouble(dmgData["ByMissile"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByOverSpeed = (Int32)Convert.ToDouble(dmgData["ByOverSpeed"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByoverFreq = (Int32)Convert.ToDouble(dmgData["ByoverFreq"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByOverPower = (Int32)Convert.ToDouble(dmgData["ByOverPower"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByOverHeat = (Int32)Convert.ToDouble(dmgData["ByOverHeat"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByModuleOffline = (Int32)Convert.ToDouble(dmgData["ByModuleOffline"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByPunish = (Int32)Convert.ToDouble(dmgData["ByPunish"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByKill = (Int32)Convert.ToDouble(dmgData["ByKill"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByCrash = (Int32)Convert.ToDouble(dmgData["ByCrash"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.ByWifiOffline = (Int32)Convert.ToDouble(dmgData["ByWifiOffline"]);
                    src.RobotsSyncDatas[jdex].RtsDmgData.All = (Int32)Convert.ToDouble(dmgData["All"]);
                    // Performance points and the three level values are read from the robot table
                    // again, not from the nested damage table.
                    src.RobotsSyncDatas[jdex].CurrentPerformancePoint = (Int32)Convert.ToDouble(robot["CurrentPerformancePoint"]);
                    src.RobotsSyncDatas[jdex].HpLevel = (Int32)Convert.ToDouble(robot["HpLevel"]);
                    src.RobotsSyncDatas[jdex].ChassisPowerLevel = (Int32)Convert.ToDouble(robot["ChassisPowerLevel"]);
                    src.RobotsSyncDatas[jdex].ShootSpeedLevel = (Int32)Convert.ToDouble(robot["ShootSpeedLevel"]);
                    // Chassis energy values are UInt16, from 0 to 65535.
                    src.RobotsSyncDatas[jdex].curChassisEnergy = (UInt16)Convert.ToDouble(robot["curChassisEnergy"]);
                    src.RobotsSyncDatas[jdex].fixChassisEnergy = (UInt16)Convert.ToDouble(robot["fixChassisEnergy"]);

                    jdex++;
                }

                // This return sits inside the extra braces opened for jdex. Those braces only
                // limit where jdex is visible and do not change the flow.
                ByteBuffer _buffer = new ByteBuffer();
                src.Pack(_buffer);
                return _buffer;
            }
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientSHIELDDATA)
        {
            // Shield data: the two capability flags are bytes, and the absorbed-damage totals and
            // shieldMax are Int32.
            S1BattleProto2022ClientSHIELDDATA src = new S1BattleProto2022ClientSHIELDDATA();
            src.redHasShield = (byte)Convert.ToDouble(body["redHasShield"]);     //是否红方具有举盾能力 true1代表具有
            src.blueHasShield = (byte)Convert.ToDouble(body["blueHasShield"]);     //是否蓝方具有举盾能力  true1代表具有
            src.redShield = (Int32)Convert.ToDouble(body["redShield"]);         //红方英雄已吸收伤害积分
            src.blueShield = (Int32)Convert.ToDouble(body["blueShield"]);        //蓝方英雄已吸收伤害积分
            src.shieldMax = (Int32)Convert.ToDouble(body["shieldMax"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProtoBuffAddNotify)                                    //10013
        {
            // Buff added: player_uid and buff_uid pass through double on their way to UInt64, so
            // identifiers above 2^53 cannot arrive exactly. msg_params is read with
            // Convert.ToString, so a numeric Lua value becomes its text form instead of being
            // rejected.
            S1BattleProtoBuffAddNotify _src = new S1BattleProtoBuffAddNotify();
            _src.player_uid = (UInt64)Convert.ToDouble(body["player_uid"]);
            _src.buff_uid = (UInt64)Convert.ToDouble(body["buff_uid"]);
            _src.buff_tid = (UInt32)Convert.ToDouble(body["buff_tid"]);
            _src.buff_level = (UInt32)Convert.ToDouble(body["buff_level"]);
            _src.buff_visible = (byte)Convert.ToDouble(body["buff_visible"]);
            _src.buff_max_time = (float)Convert.ToDouble(body["buff_max_time"]);
            _src.buff_left_time = (float)Convert.ToDouble(body["buff_left_time"]);
            _src.msg_params = Convert.ToString(body["msg_params"]);

            ByteBuffer _buffer = new ByteBuffer();
            _src.Pack(_buffer);
            return _buffer;
        }
        else if (protoID == (int)S1ProtoDef.ID_S1BattleProtoBuffModifyNotify)
        {
            // Buff modified: the same fields as the add notification, read in the same order, plus
            // the update_progress byte.
            S1BattleProtoBuffModifyNotify _src = new S1BattleProtoBuffModifyNotify();
            _src.player_uid = (UInt64)Convert.ToDouble(body["player_uid"]);
            _src.buff_uid = (UInt64)Convert.ToDouble(body["buff_uid"]);
            _src.buff_tid = (UInt32)Convert.ToDouble(body["buff_tid"]);
            _src.buff_level = (UInt32)Convert.ToDouble(body["buff_level"]);
            _src.buff_visible = (byte)Convert.ToDouble(body["buff_visible"]);
            _src.buff_max_time = (float)Convert.ToDouble(body["buff_max_time"]);
            _src.buff_left_time = (float)Convert.ToDouble(body["buff_left_time"]);
            _src.update_progress = (byte)Convert.ToDouble(body["update_progress"]);
            _src.msg_params = Convert.ToString(body["msg_params"]);

            ByteBuffer _buffer = new ByteBuffer();
            _src.Pack(_buffer);
            return _buffer;
        }
        else if (protoID == (int)S1ProtoDef.ID_S1BattleProtoBuffDelNotify)
        {
            // Buff removed: only the two identifiers are sent, with the same 2^53 limit on exact
            // values.
            S1BattleProtoBuffDelNotify _src = new S1BattleProtoBuffDelNotify();
            _src.player_uid = (UInt64)Convert.ToDouble(body["player_uid"]);
            _src.buff_uid = (UInt64)Convert.ToDouble(body["buff_uid"]);
            ByteBuffer _buffer = new ByteBuffer();
            _src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022AirplaneStatusNotify)
        {
            // Air support status: canCallAirSupport, costForThisTime and curBullet are signed
            // Int16 and can carry negative values. maxBullet, usedSupportCount and costPerSecond
            // are UInt16, dmg is UInt32, and the time fields are Int32.
            var src = new S1BattleProto2022AirplaneStatusNotify();
            src.robotid = (byte)Convert.ToDouble(body["robotid"]);
            src.isFire = (byte)Convert.ToDouble(body["isFire"]);
            src.leftForbidTime = (Int32)Convert.ToDouble(body["leftForbidTime"]);
            src.autoPayForFireTime = (byte)Convert.ToDouble(body["autoPayForFireTime"]);
            src.leftFreeFireTime = (Int32)Convert.ToDouble(body["leftFreeFireTime"]);
            src.canCallAirSupport = (Int16)Convert.ToDouble(body["canCallAirSupport"]);
            src.costForThisTime = (Int16)Convert.ToDouble(body["costForThisTime"]);
            src.curBullet = (Int16)Convert.ToDouble(body["curBullet"]);
            src.maxBullet = (UInt16)Convert.ToDouble(body["maxBullet"]);
            src.usedSupportCount = (UInt16)Convert.ToDouble(body["usedSupportCount"]);
            src.costPerSecond = (UInt16)Convert.ToDouble(body["costPerSecond"]);
            src.dmg = (UInt32)Convert.ToDouble(body["dmg"]);
            src.leftFireTimeToMax = (Int32)Convert.ToDouble(body["leftFireTimeToMax"]);
            src.oneSupportTimeMax = (Int32)Convert.ToDouble(body["oneSupportTimeMax"]);
            src.shooterOffLeftTime = (Int32)Convert.ToDouble(body["shooterOffLeftTime"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022HeroDeployModeInfoNotify)
        {
            S1BattleProto2022HeroDeployModeInfoNotify src = new S1BattleProto2022HeroDeployModeInfoNotify();


            // Hero deploy mode: robotid and deployState are bytes and canDeployment is signed
            // Int16. The loading times are floats and the two snipe bullet counts are UInt16.
            src.robotid = (byte)Convert.ToDouble(body["robotid"]);
            src.deployState = (byte)Convert.ToDouble(body["deployState"]);
            src.canDeployment = (Int16)Convert.ToDouble(body["canDeployment"]);
            src.loadingTime = (float)Convert.ToDouble(body["loadingTime"]);
            src.loadingMaxTime = (float)Convert.ToDouble(body["loadingMaxTime"]);
            src.maxSnipeBullet = (ushort)Convert.ToDouble(body["maxSnipeBullet"]);
            src.snipeHitBullet = (ushort)Convert.ToDouble(body["snipeHitBullet"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ClientServerRobotsBattleInfoSync)
        {
            // Battle info sync: RobotsNum is a byte copied from body, separate from the list built
            // below, so it tops out at 255 and is not derived from the list.
            S1BattleProto2023ClientServerRobotsBattleInfoSync src = new S1BattleProto2023ClientServerRobotsBattleInfoSync();
            LuaTable robots = (LuaTable)body["RobotsBattleInfoSyncDatas"];

            src.RobotsNum = (byte)Convert.ToDouble(body["RobotsNum"]);
            int jdex = 0;
            foreach (LuaTable robot in robots.Values)
            {
                // jdex addresses the record just appended, as in the other list branches, provided
                // the list started empty.
                src.RobotsBattleInfoSyncDatas.Add(new S1BattleProto2023ClientRobotBattleInfo());
                src.RobotsBattleInfoSyncDatas[jdex].Robots0id = (byte)Convert.ToDouble(robot["Robots0id"]);
                src.RobotsBattleInfoSyncDatas[jdex].BattleState = (byte)Convert.ToDouble(robot["BattleState"]);
                src.RobotsBattleInfoSyncDatas[jdex].CanRemoteHeal = (byte)Convert.ToDouble(robot["CanRemoteHeal"]);
                src.RobotsBattleInfoSyncDatas[jdex].CanRemoteExchangeSmallBullet = (byte)Convert.ToDouble(robot["CanRemoteExchangeSmallBullet"]);
                src.RobotsBattleInfoSyncDatas[jdex].CanRemoteExchangeBigBullet = (byte)Convert.ToDouble(robot["CanRemoteExchangeBigBullet"]);
                src.RobotsBattleInfoSyncDatas[jdex].RemaindBuyRevivalCount = (byte)Convert.ToDouble(robot["RemaindBuyRevivalCount"]);
                // BuyRevivalPrice is Int32 and BattleStateCountDown a float, while the remaining
                // state and permission values in this record are bytes.
                src.RobotsBattleInfoSyncDatas[jdex].BuyRevivalPrice = (Int32)Convert.ToDouble(robot["BuyRevivalPrice"]);
                src.RobotsBattleInfoSyncDatas[jdex].BattleStateCountDown = (float)Convert.ToDouble(robot["BattleStateCountDown"]);
                src.RobotsBattleInfoSyncDatas[jdex].IsOnHpPoint = (byte)Convert.ToDouble(robot["IsOnHpPoint"]);
                src.RobotsBattleInfoSyncDatas[jdex].ChassisPowerCtrl = (byte)Convert.ToDouble(robot["ChassisPowerCtrl"]);

                src.RobotsBattleInfoSyncDatas[jdex].GimbalPowerCtrl = (byte)Convert.ToDouble(robot["GimbalPowerCtrl"]);
                src.RobotsBattleInfoSyncDatas[jdex].ShooterPowerCtrl = (byte)Convert.ToDouble(robot["ShooterPowerCtrl"]);


                src.RobotsBattleInfoSyncDatas[jdex].isOccupiedFort = (byte)Convert.ToDouble(robot["isOccupiedFort"]);
                src.RobotsBattleInfoSyncDatas[jdex].isGaussianBlur = (byte)Convert.ToDouble(robot["isGaussianBlur"]);
                src.RobotsBattleInfoSyncDatas[jdex].isAtExchangeRFID = (byte)Convert.ToDouble(robot["isAtExchangeRFID"]);
                // The two lock times are signed 16-bit values and blindTimeByMissile below is
                // UInt16. The heat lock and weak-state values are bytes.
                src.RobotsBattleInfoSyncDatas[jdex].shootSpeedExceededLockTime = (short)Convert.ToDouble(robot["shootSpeedExceededLockTime"]);
                src.RobotsBattleInfoSyncDatas[jdex].chassisExceededLockTime = (short)Convert.ToDouble(robot["chassisExceededLockTime"]);
                src.RobotsBattleInfoSyncDatas[jdex].heatExceededLock = (byte)Convert.ToDouble(robot["heatExceededLock"]);
                src.RobotsBattleInfoSyncDatas[jdex].chassisWeakState = (byte)Convert.ToDouble(robot["chassisWeakState"]);

                src.RobotsBattleInfoSyncDatas[jdex].blindTimeByMissile = (ushort)Convert.ToDouble(robot["blindTimeByMissile"]);
                src.RobotsBattleInfoSyncDatas[jdex].IsOnOutpostArea = (byte)Convert.ToDouble(robot["IsOnOutpostArea"]);


                jdex++;
            }

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ClientTeamSupplyInfoSync)
        {

            S1BattleProto2023ClientTeamSupplyInfoSync src = new S1BattleProto2023ClientTeamSupplyInfoSync();

            // Team supply info: package, heal and revival counts are bytes, prices are floats and
            // bullets per package are int. A price of 12.5 survives, but a fractional bullet count
            // is truncated.
            src.Teamid = (byte)Convert.ToDouble(body["Teamid"]);
            src.ExchangeSmallBulletPackageCount = (byte)Convert.ToDouble(body["ExchangeSmallBulletPackageCount"]);
            src.ExchangeBigBulletPackageCount = (byte)Convert.ToDouble(body["ExchangeBigBulletPackageCount"]);
            src.ExchangeRemoteHealCount = (byte)Convert.ToDouble(body["ExchangeRemoteHealCount"]);
            src.SentryRemainRevivalCount = (byte)Convert.ToDouble(body["SentryRemainRevivalCount"]);


            src.SmallBulletPackageUnitPrice = (float)Convert.ToDouble(body["SmallBulletPackageUnitPrice"]);
            src.BigBulletPackageUnitPrice = (float)Convert.ToDouble(body["BigBulletPackageUnitPrice"]);
            src.BigBulletUnitPrice = (float)Convert.ToDouble(body["BigBulletUnitPrice"]);
            src.SmallBulletUnitPrice = (float)Convert.ToDouble(body["SmallBulletUnitPrice"]);
            src.CurrentRemoteHealPrice = (float)Convert.ToDouble(body["CurrentRemoteHealPrice"]);
            src.SentryControlPrice = (float)Convert.ToDouble(body["SentryControlPrice"]);

            src.SmallBulletPackageBulletNum = (int)Convert.ToDouble(body["SmallBulletPackageBulletNum"]);
            src.BigBulletPackageBulletNum = (int)Convert.ToDouble(body["BigBulletPackageBulletNum"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ClientTeamControlZoneInfoSync)
        {
            S1BattleProto2023ClientTeamControlZoneInfoSync src = new S1BattleProto2023ClientTeamControlZoneInfoSync();

            // Control zone info: IsEffective and IsContention are bytes, and every rate, total
            // time and outpost speed is a float.
            src.IsEffective = (byte)Convert.ToDouble(body["IsEffective"]);
            src.RedOccupyRate = (float)Convert.ToDouble(body["RedOccupyRate"]);
            src.BlueOccupyRate = (float)Convert.ToDouble(body["BlueOccupyRate"]);
            src.IsContention = (byte)Convert.ToDouble(body["IsContention"]);
            src.RedOccupyTotalTime = (float)Convert.ToDouble(body["RedOccupyTotalTime"]);

            src.BlueOccupyTotalTime = (float)Convert.ToDouble(body["BlueOccupyTotalTime"]);
            src.RedOutpostSpeed = (float)Convert.ToDouble(body["RedOutpostSpeed"]);
            src.BlueOutpostSpeed = (float)Convert.ToDouble(body["BlueOutpostSpeed"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientRaderInfoToClient)
        {
            S1BattleProto2022ClientRaderInfoToClient src = new S1BattleProto2022ClientRaderInfoToClient();

            // Radar info: TargetRobotId is a ushort in this message, wider than the byte robot ids
            // used by most other branches. Position, angle and MarkProcess are floats, and the two
            // display flags are bytes.
            src.TargetRobotId = (ushort)Convert.ToDouble(body["TargetRobotId"]);
            src.TargetPosX = (float)Convert.ToDouble(body["TargetPosX"]);
            src.TargetPosY = (float)Convert.ToDouble(body["TargetPosY"]);
            src.TorwardAngle = (float)Convert.ToDouble(body["TorwardAngle"]);
            src.IsHighLight = (byte)Convert.ToDouble(body["IsHighLight"]);
            src.IsShow = (byte)Convert.ToDouble(body["IsShow"]);
            src.MarkProcess = (float)Convert.ToDouble(body["MarkProcess"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientExchangeProStateNotify)
        {
            S1BattleProto2022ClientExchangeProStateNotify src = new S1BattleProto2022ClientExchangeProStateNotify();

            // Exchange station state: the pose is six floats (x, y, z, pitch, roll, yaw),
            // coins_exchange is Int32 and coins_add_rate is a float. Every other field, including
            // the gold and silver counts, is a byte.
            src.robot_id = (byte)Convert.ToDouble(body["robot_id"]);
            src.is_online = (byte)Convert.ToDouble(body["is_online"]);
            src.exchange_level = (byte)Convert.ToDouble(body["exchange_level"]);
            src.IrState = (byte)Convert.ToDouble(body["IrState"]);
            src.IR1 = (byte)Convert.ToDouble(body["IR1"]);
            src.IR2 = (byte)Convert.ToDouble(body["IR2"]);
            src.x = (float)Convert.ToDouble(body["x"]);
            src.y = (float)Convert.ToDouble(body["y"]);
            src.z = (float)Convert.ToDouble(body["z"]);
            src.pitch = (float)Convert.ToDouble(body["pitch"]);
            src.roll = (float)Convert.ToDouble(body["roll"]);
            src.yaw = (float)Convert.ToDouble(body["yaw"]);
            src.error_code = (byte)Convert.ToDouble(body["error_code"]);
            src.gold_count = (byte)Convert.ToDouble(body["gold_count"]);
            src.silver_count = (byte)Convert.ToDouble(body["silver_count"]);
            src.state = (byte)Convert.ToDouble(body["state"]);
            src.mineral_rfid_state = (byte)Convert.ToDouble(body["mineral_rfid_state"]);
            src.coins_exchange = (Int32)Convert.ToDouble(body["coins_exchange"]);
            src.coins_add_rate = (float)Convert.ToDouble(body["coins_add_rate"]);
            src.engineer_level = (byte)Convert.ToDouble(body["engineer_level"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientHitRuneInfoSync)
        {
            S1BattleProto2022ClientHitRuneInfoSync src = new S1BattleProto2022ClientHitRuneInfoSync();


            // Rune hit info: ListCnt is copied as given and RingNumber is filled entry by entry,
            // so the two are not tied together here.
            src.TeamId = (byte)Convert.ToDouble(body["TeamId"]);
            src.RobotId = (byte)Convert.ToDouble(body["RobotId"]);
            src.IsCanHit = (byte)Convert.ToDouble(body["IsCanHit"]);
            src.TotalRingNumber = (byte)Convert.ToDouble(body["TotalRingNumber"]);
            src.CurTargetArm = (byte)Convert.ToDouble(body["CurTargetArm"]);
            LuaTable RingNumber = (LuaTable)body["RingNumber"];
            src.ListCnt = (byte)Convert.ToDouble(body["ListCnt"]);

            // Each ring value is narrowed to a byte and appended in the order Values enumerates
            // the Lua table.
            foreach (var data in RingNumber.Values)
            {
                src.RingNumber.Add((byte)Convert.ToDouble(data));
            }

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;

        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientServerMapSync)
        {
            // 机器人们的数据
            S1BattleProto2022ClientServerMapSync src = new S1BattleProto2022ClientServerMapSync();

            // Map sync: each entry of robotidList must be a table holding joinstate, isAlive, x, y
            // and yaw. yaw_offset is a float, anchor_mask is a byte, and robotidListLen is a byte
            // taken from body, not counted.
            LuaTable robotidList = (LuaTable)body["robotidList"];
            src.yaw_offset = (float)Convert.ToDouble(body["yaw_offset"]);
            src.anchor_mask = (byte)Convert.ToDouble(body["anchor_mask"]);
            src.robotidListLen = (byte)Convert.ToDouble(body["robotidListLen"]);

            int jdex = 0;
            foreach (LuaTable robot in robotidList.Values)
            {
                src.robotidList.Add(new S1BattleProto2022ClientRobotMapData());

                src.robotidList[jdex].joinstate = (byte)Convert.ToDouble(robot["joinstate"]);
                src.robotidList[jdex].isAlive = (byte)Convert.ToDouble(robot["isAlive"]);
                src.robotidList[jdex].x = (float)Convert.ToDouble(robot["x"]);
                src.robotidList[jdex].y = (float)Convert.ToDouble(robot["y"]);
                src.robotidList[jdex].yaw = (float)Convert.ToDouble(robot["yaw"]);

                jdex++;
            }
            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientBaseRobotDevStatusSyncData)
        {
            // Base device status: one record per entry of BaseRobotDevStatusList, built with the
            // same append-then-index pattern. Every field is a byte except DartTargetPosition (a
            // signed short, so negative positions fit), IRledStatusLeft and IRledStatusRight
            // (UInt32) and DartboardServoErrorcode (ushort).
            S1BattleProto2022ClientBaseRobotDevStatusSyncData src = new S1BattleProto2022ClientBaseRobotDevStatusSyncData();

            LuaTable baseRobotDevStatusList = (LuaTable)body["BaseRobotDevStatusList"];
            // A byte, so it can describe at most 255 entries. It is not compared with the number
            // of records the loop adds.
            src.BaseRobotDevStatusListLen = (byte)Convert.ToDouble(body["BaseRobotDevStatusListLen"]);

            int jdex = 0;
            foreach (LuaTable robot in baseRobotDevStatusList.Values)
            {
                src.BaseRobotDevStatusList.Add(new S1BattleProto2022ClientBaseRobotDevStatus());

                src.BaseRobotDevStatusList[jdex].ShellStatus = (byte)Convert.ToDouble(robot["ShellStatus"]);
                src.BaseRobotDevStatusList[jdex].Online = (byte)Convert.ToDouble(robot["Online"]);
                src.BaseRobotDevStatusList[jdex].DartTargetPosition = (short)Convert.ToDouble(robot["DartTargetPosition"]);
                src.BaseRobotDevStatusList[jdex].DartTargetIsInplace = (byte)Convert.ToDouble(robot["DartTargetIsInplace"]);
                src.BaseRobotDevStatusList[jdex].BaseShellOneSensorStatus = (byte)Convert.ToDouble(robot["BaseShellOneSensorStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellTwoSensorStatus = (byte)Convert.ToDouble(robot["BaseShellTwoSensorStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellThreeSensorStatus = (byte)Convert.ToDouble(robot["BaseShellThreeSensorStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseDartboardSensorStatus = (byte)Convert.ToDouble(robot["BaseDartboardSensorStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoOneBlockStatus = (byte)Convert.ToDouble(robot["BaseShellMotoOneBlockStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoOneOnlineStatus = (byte)Convert.ToDouble(robot["BaseShellMotoOneOnlineStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoTwoBlockStatus = (byte)Convert.ToDouble(robot["BaseShellMotoTwoBlockStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoTwoOnlineStatus = (byte)Convert.ToDouble(robot["BaseShellMotoTwoOnlineStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoThreeBlockStatus = (byte)Convert.ToDouble(robot["BaseShellMotoThreeBlockStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoThreeOnlineStatus = (byte)Convert.ToDouble(robot["BaseShellMotoThreeOnlineStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseDartboardMotoBlockStatus = (byte)Convert.ToDouble(robot["BaseDartboardMotoBlockStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseDartboardMotoOnlineStatus = (byte)Convert.ToDouble(robot["BaseDartboardMotoOnlineStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellSelfcheckStatus = (byte)Convert.ToDouble(robot["BaseShellSelfcheckStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseDartboardSelfcheckStatus = (byte)Convert.ToDouble(robot["BaseDartboardSelfcheckStatus"]);
                src.BaseRobotDevStatusList[jdex].BaseShellCloseTimeout = (byte)Convert.ToDouble(robot["BaseShellCloseTimeout"]);
                src.BaseRobotDevStatusList[jdex].BaseDartboardMoveTimeout = (byte)Convert.ToDouble(robot["BaseDartboardMoveTimeout"]);
                src.BaseRobotDevStatusList[jdex].BaseShellOpenTimeout = (byte)Convert.ToDouble(robot["BaseShellOpenTimeout"]);
                src.BaseRobotDevStatusList[jdex].DartBoardIROnline = (byte)Convert.ToDouble(robot["DartBoardIROnline"]);
                src.BaseRobotDevStatusList[jdex].DartBoard_BrokenErr = (byte)Convert.ToDouble(robot["DartBoard_BrokenErr"]);
                // The two IR LED status words are the only UInt32 fields in this record.
                src.BaseRobotDevStatusList[jdex].IRledStatusLeft = (UInt32)Convert.ToDouble(robot["IRledStatusLeft"]);
                src.BaseRobotDevStatusList[jdex].IRledStatusRight = (UInt32)Convert.ToDouble(robot["IRledStatusRight"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoOneOverHeat = (byte)Convert.ToDouble(robot["BaseShellMotoOneOverHeat"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoTwoOverHeat = (byte)Convert.ToDouble(robot["BaseShellMotoTwoOverHeat"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoThreeOverHeat = (byte)Convert.ToDouble(robot["BaseShellMotoThreeOverHeat"]);
                src.BaseRobotDevStatusList[jdex].BaseDartBoardMotoOverHeat = (byte)Convert.ToDouble(robot["BaseDartBoardMotoOverHeat"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoOneOverCurrent = (byte)Convert.ToDouble(robot["BaseShellMotoOneOverCurrent"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoTwoOverCurrent = (byte)Convert.ToDouble(robot["BaseShellMotoTwoOverCurrent"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoThreeOverCurrent = (byte)Convert.ToDouble(robot["BaseShellMotoThreeOverCurrent"]);
                src.BaseRobotDevStatusList[jdex].BaseDartBoardMotoOverCurrent = (byte)Convert.ToDouble(robot["BaseDartBoardMotoOverCurrent"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoOneOverSpeed = (byte)Convert.ToDouble(robot["BaseShellMotoOneOverSpeed"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoTwoOverSpeed = (byte)Convert.ToDouble(robot["BaseShellMotoTwoOverSpeed"]);
                src.BaseRobotDevStatusList[jdex].BaseShellMotoThreeOverSpeed = (byte)Convert.ToDouble(robot["BaseShellMotoThreeOverSpeed"]);
                src.BaseRobotDevStatusList[jdex].BaseDartBoardMotoOverSpeed = (byte)Convert.ToDouble(robot["BaseDartBoardMotoOverSpeed"]);
                src.BaseRobotDevStatusList[jdex].DartboardServoError = (byte)Convert.ToDouble(robot["DartboardServoError"]);
                src.BaseRobotDevStatusList[jdex].NtpTimeStampError = (byte)Convert.ToDouble(robot["NtpTimeStampError"]);
                src.BaseRobotDevStatusList[jdex].LedCurrentError = (byte)Convert.ToDouble(robot["LedCurrentError"]);
                src.BaseRobotDevStatusList[jdex].DartboardServoErrorcode = (ushort)Convert.ToDouble(robot["DartboardServoErrorcode"]);
                src.BaseRobotDevStatusList[jdex].HeartBeatLossRateError = (byte)Convert.ToDouble(robot["HeartBeatLossRateError"]);
                jdex++;
            }

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022GripperStateNotify)
        {
            // Gripper state: three length-and-list pairs. Each length comes from its own key and
            // each list is filled separately, so a length and its list can differ. The list key
            // "GripperStates" and its length key "GrippersStatesListLen" must match the Lua names
            // exactly.
            S1BattleProto2022GripperStateNotify src = new S1BattleProto2022GripperStateNotify();

            src.IsConnect = (byte)Convert.ToDouble(body["IsConnect"]);
            src.IsHasMineralsListLen = (byte)Convert.ToDouble(body["IsHasMineralsListLen"]);
            LuaTable IsHasMineralsList = (LuaTable)body["IsHasMineralsList"];

            foreach (var data in IsHasMineralsList.Values)
            {
                src.IsHasMineralsList.Add((byte)Convert.ToDouble(data));
            }

            src.ErrorsListLen = (byte)Convert.ToDouble(body["ErrorsListLen"]);
            LuaTable ErrorsList = (LuaTable)body["ErrorsList"];

            foreach (var data in ErrorsList.Values)
            {
                src.ErrorsList.Add((byte)Convert.ToDouble(data));
            }

            src.GrippersStatesListLen = (byte)Convert.ToDouble(body["GrippersStatesListLen"]);
            LuaTable GripperStates = (LuaTable)body["GripperStates"];

            foreach (var data in GripperStates.Values)
            {
                src.GripperStates.Add((byte)Convert.ToDouble(data));
            }

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientMineralInfoSync)
        {
            // Mineral info: connection flags and per-side gold and silver counts are bytes. Two
            // infrared state lists follow, each with its own length field copied as given.
            S1BattleProto2022ClientMineralInfoSync src = new S1BattleProto2022ClientMineralInfoSync();

            src.IsRedConnect = (byte)Convert.ToDouble(body["IsRedConnect"]);
            src.IsBlueConnect = (byte)Convert.ToDouble(body["IsBlueConnect"]);
            src.RedGoldCount = (byte)Convert.ToDouble(body["RedGoldCount"]);
            src.RedSilverCount = (byte)Convert.ToDouble(body["RedSilverCount"]);
            src.BlueGoldCount = (byte)Convert.ToDouble(body["BlueGoldCount"]);
            src.BlueSilverCount = (byte)Convert.ToDouble(body["BlueSilverCount"]);

            src.RedInfraredStateListLen = (byte)Convert.ToDouble(body["RedInfraredStateListLen"]);
            src.BlueInfraredStateListLen = (byte)Convert.ToDouble(body["BlueInfraredStateListLen"]);

            // The red and blue infrared tables are read independently, and each must be present
            // for its loop.
            LuaTable RedInfraredState = (LuaTable)body["RedInfraredState"];

            foreach (var data in RedInfraredState.Values)
            {
                src.RedInfraredState.Add((byte)Convert.ToDouble(data));
            }

            LuaTable BlueInfraredState = (LuaTable)body["BlueInfraredState"];

            foreach (var data in BlueInfraredState.Values)
            {
                src.BlueInfraredState.Add((byte)Convert.ToDouble(data));
            }

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientFlycatStatusSync)
        {
            S1BattleProto2022ClientFlycatStatusSync src = new S1BattleProto2022ClientFlycatStatusSync();

            // Flycat status: every field is a byte, including battery and the two battery
            // thresholds, so all of them range from 0 to 255.
            src.team_id = (byte)Convert.ToDouble(body["team_id"]);
            src.online = (byte)Convert.ToDouble(body["online"]);
            src.sys_state = (byte)Convert.ToDouble(body["sys_state"]);
            src.ctrl_state = (byte)Convert.ToDouble(body["ctrl_state"]);
            src.work_state = (byte)Convert.ToDouble(body["work_state"]);
            src.battery = (Byte)Convert.ToDouble(body["battery"]);
            src.motor_one_online_error = (byte)Convert.ToDouble(body["motor_one_online_error"]);
            src.motor_two_online_error = (byte)Convert.ToDouble(body["motor_two_online_error"]);
            src.motor_one_overheat_error = (byte)Convert.ToDouble(body["motor_one_overheat_error"]);
            src.motor_two_overheat_error = (byte)Convert.ToDouble(body["motor_two_overheat_error"]);
            src.low_battery_warning = (byte)Convert.ToDouble(body["low_battery_warning"]);
            src.low_battery_warning_threshold = (byte)Convert.ToDouble(body["low_battery_warning_threshold"]);
            src.battery_renew_threshold = (byte)Convert.ToDouble(body["battery_renew_threshold"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientOutpostDeviceStatusSync)
        {
            S1BattleProto2022ClientOutpostDeviceStatusSync src = new S1BattleProto2022ClientOutpostDeviceStatusSync();

            // Outpost device status: cur_temperature is a signed Int32, spin_speed_ratio is a
            // float and the two IR LED status words are UInt32. The remaining flags and codes are
            // bytes.
            src.robot_id = (byte)Convert.ToDouble(body["robot_id"]);
            src.online = (byte)Convert.ToDouble(body["online"]);
            src.status_code = (byte)Convert.ToDouble(body["status_code"]);
            src.cur_temperature = (Int32)Convert.ToDouble(body["cur_temperature"]);
            src.temperature_warning = (byte)Convert.ToDouble(body["temperature_warning"]);
            src.spin_speed_ratio = (float)Convert.ToDouble(body["spin_speed_ratio"]);
            src.dart_board_ir_online = (byte)Convert.ToDouble(body["dart_board_ir_online"]);
            src.motor_speedover_warning = (byte)Convert.ToDouble(body["motor_speedover_warning"]);
            src.dart_board_broken_err = (byte)Convert.ToDouble(body["dart_board_broken_err"]);
            src.irled_status_left = (UInt32)Convert.ToDouble(body["irled_status_left"]);
            src.irled_status_right = (UInt32)Convert.ToDouble(body["irled_status_right"]);
            src.is_magnet_on = (byte)Convert.ToDouble(body["is_magnet_on"]);
            src.action_timeout = (byte)Convert.ToDouble(body["action_timeout"]);
            src.motor_online = (byte)Convert.ToDouble(body["motor_online"]);
            src.motor_current_warning = (byte)Convert.ToDouble(body["motor_current_warning"]);
            src.heartbeat_error = (byte)Convert.ToDouble(body["heartbeat_error"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;

        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientSupplySync)
        {
            S1BattleProto2022ClientSupplySync src = new S1BattleProto2022ClientSupplySync();


            // Supply sync: every counter and id is Int32 and Timespan is a float.
            src.SupplyId = (Int32)Convert.ToDouble(body["SupplyId"]);
            src.Connect = (Int32)Convert.ToDouble(body["Connect"]);
            src.State = (Int32)Convert.ToDouble(body["State"]);
            src.UsableBullets = (Int32)Convert.ToDouble(body["UsableBullets"]);
            src.UsedBullets = (Int32)Convert.ToDouble(body["UsedBullets"]);
            src.ReadyBox = (Int32)Convert.ToDouble(body["ReadyBox"]);
            src.FreedBox = (Int32)Convert.ToDouble(body["FreedBox"]);
            src.Timespan = (float)Convert.ToDouble(body["Timespan"]);

            src.NextaddBullets = (Int32)Convert.ToDouble(body["NextaddBullets"]);
            src.MakerRobotid = (Int32)Convert.ToDouble(body["MakerRobotid"]);
            src.MakeBullets = (Int32)Convert.ToDouble(body["MakeBullets"]);

            // Both list lengths are taken from body independently of the lists filled below, which
            // hold Int32 error codes and robot ids.
            src.ErrorCodeArrListLen = (Int32)Convert.ToDouble(body["ErrorCodeArrListLen"]);
            src.RfidRobotIdListLen = (Int32)Convert.ToDouble(body["RfidRobotIdListLen"]);
            LuaTable ErrorCodeArrList = (LuaTable)body["ErrorCodeArrList"];
            LuaTable RfidRobotIdList = (LuaTable)body["RfidRobotIdList"];

            foreach (var data in ErrorCodeArrList.Values)
            {
                src.ErrorCodeArrList.Add((Int32)Convert.ToDouble(data));
            }

            foreach (var data in RfidRobotIdList.Values)
            {
                src.RfidRobotIdList.Add((Int32)Convert.ToDouble(data));
            }
            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022SiloDevStatusSyncData)
        {
            // Silo device status: one record per entry of SiloDevStatusDataList, built with the
            // append-then-index pattern. Speed and Angle are ushort; the countdowns and
            // SiloCooldown are floats; OpenedTimeCount and MissileCount are Int32; every error and
            // camera flag is a byte.
            S1BattleProto2022SiloDevStatusSyncData src = new S1BattleProto2022SiloDevStatusSyncData();

            // The length is Int32 here, unlike the byte lengths used by the map and base device
            // branches.
            src.SiloDevStatusSyncDataListLen = (Int32)Convert.ToDouble(body["SiloDevStatusSyncDataListLen"]);
            LuaTable SiloDevStatusDataList = (LuaTable)body["SiloDevStatusDataList"];

            int jdex = 0;
            foreach (LuaTable robot in SiloDevStatusDataList.Values)
            {
                src.SiloDevStatusDataList.Add(new S1BattleProto2022SiloDevStatus());

                src.SiloDevStatusDataList[jdex].Online = (byte)Convert.ToDouble(robot["Online"]);
                src.SiloDevStatusDataList[jdex].DoorStatus = (byte)Convert.ToDouble(robot["DoorStatus"]);
                src.SiloDevStatusDataList[jdex].FloorStatus = (byte)Convert.ToDouble(robot["FloorStatus"]);
                src.SiloDevStatusDataList[jdex].Speed = (ushort)Convert.ToDouble(robot["Speed"]);
                src.SiloDevStatusDataList[jdex].Angle = (ushort)Convert.ToDouble(robot["Angle"]);
                src.SiloDevStatusDataList[jdex].Target = (byte)Convert.ToDouble(robot["Target"]);
                src.SiloDevStatusDataList[jdex].CountdownTime = (float)Convert.ToDouble(robot["CountdownTime"]);
                src.SiloDevStatusDataList[jdex].ShootCheckCountdownTime = (float)Convert.ToDouble(robot["ShootCheckCountdownTime"]);
                src.SiloDevStatusDataList[jdex].OpenedTimeCount = (Int32)Convert.ToDouble(robot["OpenedTimeCount"]);
                src.SiloDevStatusDataList[jdex].IsDetectionWindows = (byte)Convert.ToDouble(robot["IsDetectionWindows"]);
                src.SiloDevStatusDataList[jdex].MissileCount = (Int32)Convert.ToDouble(robot["MissileCount"]);
                src.SiloDevStatusDataList[jdex].IsCanOpen = (byte)Convert.ToDouble(robot["IsCanOpen"]);
                src.SiloDevStatusDataList[jdex].SiloCooldown = (float)Convert.ToDouble(robot["SiloCooldown"]);
                src.SiloDevStatusDataList[jdex].SiloErrorCode = (byte)Convert.ToDouble(robot["SiloErrorCode"]);
                src.SiloDevStatusDataList[jdex].MissileHitCount = (byte)Convert.ToDouble(robot["MissileHitCount"]);
                src.SiloDevStatusDataList[jdex].ErrorGateSensorUp = (byte)Convert.ToDouble(robot["ErrorGateSensorUp"]);
                src.SiloDevStatusDataList[jdex].ErrorGateSensorDown = (byte)Convert.ToDouble(robot["ErrorGateSensorDown"]);
                src.SiloDevStatusDataList[jdex].ErrorBaseBoardSensor = (byte)Convert.ToDouble(robot["ErrorBaseBoardSensor"]);
                src.SiloDevStatusDataList[jdex].ErrorGateSensorBoth = (byte)Convert.ToDouble(robot["ErrorGateSensorBoth"]);
                src.SiloDevStatusDataList[jdex].ErrorMotorBroken = (byte)Convert.ToDouble(robot["ErrorMotorBroken"]);
                src.SiloDevStatusDataList[jdex].ErrorBrakeConstNo = (byte)Convert.ToDouble(robot["ErrorBrakeConstNo"]);
                src.SiloDevStatusDataList[jdex].ErrorBrakeConstYes = (byte)Convert.ToDouble(robot["ErrorBrakeConstYes"]);
                src.SiloDevStatusDataList[jdex].ErrorFacingObstacle = (byte)Convert.ToDouble(robot["ErrorFacingObstacle"]);
                src.SiloDevStatusDataList[jdex].ErrorEmergencyStop = (byte)Convert.ToDouble(robot["ErrorEmergencyStop"]);
                src.SiloDevStatusDataList[jdex].ErrorMotorOverHeat = (byte)Convert.ToDouble(robot["ErrorMotorOverHeat"]);
                src.SiloDevStatusDataList[jdex].ErrorCloseOverTime = (byte)Convert.ToDouble(robot["ErrorCloseOverTime"]);
                src.SiloDevStatusDataList[jdex].ErrorOpenOverTime = (byte)Convert.ToDouble(robot["ErrorOpenOverTime"]);

                src.SiloDevStatusDataList[jdex].NextOpenCoolDown = (byte)Convert.ToDouble(robot["NextOpenCoolDown"]);
                src.SiloDevStatusDataList[jdex].OptionalHitTargets = (byte)Convert.ToDouble(robot["OptionalHitTargets"]);
                src.SiloDevStatusDataList[jdex].CamerasOflineError = (byte)Convert.ToDouble(robot["CamerasOflineError"]);
                src.SiloDevStatusDataList[jdex].CamerasMarkError = (byte)Convert.ToDouble(robot["CamerasMarkError"]);
                src.SiloDevStatusDataList[jdex].CamerasWorkError = (byte)Convert.ToDouble(robot["CamerasWorkError"]);
                src.SiloDevStatusDataList[jdex].CamerasOverHeatError = (byte)Convert.ToDouble(robot["CamerasOverHeatError"]);
                src.SiloDevStatusDataList[jdex].CamersaNoFrameError = (byte)Convert.ToDouble(robot["CamersaNoFrameError"]);
                src.SiloDevStatusDataList[jdex].CamerasFrameRateError = (byte)Convert.ToDouble(robot["CamerasFrameRateError"]);
                src.SiloDevStatusDataList[jdex].CamerasTimeStamError = (byte)Convert.ToDouble(robot["CamerasTimeStamError"]);

                jdex++;
            }


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientsServerBaseSync)
        {
            // 机器人们的数据
            S1BattleProto2022ClientsServerBaseSync src = new S1BattleProto2022ClientsServerBaseSync();

            // Base sync: this length uses the same key, "RobotsSyncDatasLen", as the server sync
            // branch, but the robots come from "RobotsBaseSyncData". A Lua body built for one of
            // these messages does not fill the other.
            src.RobotsSyncDatasLen = (Int32)Convert.ToDouble(body["RobotsSyncDatasLen"]);

            LuaTable RobotsBaseSyncData = (LuaTable)body["RobotsBaseSyncData"];

            int jdex = 0;
            foreach (LuaTable robot in RobotsBaseSyncData.Values)
            {
                src.RobotsBaseSyncData.Add(new S1BattleProto2022ClientRobotBaseDataSync());

                // UserId is UInt16, Id, Type and Level are bytes, and CpuId is UInt32.
                src.RobotsBaseSyncData[jdex].UserId = (UInt16)Convert.ToDouble(robot["UserId"]);
                src.RobotsBaseSyncData[jdex].Id = (byte)Convert.ToDouble(robot["Id"]);
                src.RobotsBaseSyncData[jdex].Type = (byte)Convert.ToDouble(robot["Type"]);
                src.RobotsBaseSyncData[jdex].Level = (byte)Convert.ToDouble(robot["Level"]);
                src.RobotsBaseSyncData[jdex].CpuId = (UInt32)Convert.ToDouble(robot["CpuId"]);

                // FixHp, CurRebornCd and FixRebornCd are Int32, and every power, shooter,
                // experience and rate value is a float.
                src.RobotsBaseSyncData[jdex].FixHp = (Int32)Convert.ToDouble(robot["FixHp"]);
                src.RobotsBaseSyncData[jdex].FixPower = (float)Convert.ToDouble(robot["FixPower"]);
                src.RobotsBaseSyncData[jdex].FixPowerBufferRecoverable = (float)Convert.ToDouble(robot["FixPowerBufferRecoverable"]);
                src.RobotsBaseSyncData[jdex].FixPowerBufferUnrecoverable = (float)Convert.ToDouble(robot["FixPowerBufferUnrecoverable"]);
                src.RobotsBaseSyncData[jdex].FixSmallSpeed = (float)Convert.ToDouble(robot["FixSmallSpeed"]);
                src.RobotsBaseSyncData[jdex].FixSmallFreq = (float)Convert.ToDouble(robot["FixSmallFreq"]);
                src.RobotsBaseSyncData[jdex].FixSmallHeatEnergy = (float)Convert.ToDouble(robot["FixSmallHeatEnergy"]);
                src.RobotsBaseSyncData[jdex].FixSmallHeatEnergyCoolRate = (float)Convert.ToDouble(robot["FixSmallHeatEnergyCoolRate"]);
                src.RobotsBaseSyncData[jdex].FixSmallSpeed2 = (float)Convert.ToDouble(robot["FixSmallSpeed2"]);
                src.RobotsBaseSyncData[jdex].FixSmallFreq2 = (float)Convert.ToDouble(robot["FixSmallFreq2"]);
                src.RobotsBaseSyncData[jdex].FixSmallHeatEnergy2 = (float)Convert.ToDouble(robot["FixSmallHeatEnergy2"]);
                src.RobotsBaseSyncData[jdex].FixSmallHeatEnergyCoolRate2 = (float)Convert.ToDouble(robot["FixSmallHeatEnergyCoolRate2"]);
                src.RobotsBaseSyncData[jdex].FixBigSpeed = (float)Convert.ToDouble(robot["FixBigSpeed"]);
                src.RobotsBaseSyncData[jdex].FixBigFreq = (float)Convert.ToDouble(robot["FixBigFreq"]);
                src.RobotsBaseSyncData[jdex].FixBigHeatEnergy = (float)Convert.ToDouble(robot["FixBigHeatEnergy"]);
                src.RobotsBaseSyncData[jdex].FixBigHeatEnergyCoolRate = (float)Convert.ToDouble(robot["FixBigHeatEnergyCoolRate"]);
                src.RobotsBaseSyncData[jdex].ExpOffer = (float)Convert.ToDouble(robot["ExpOffer"]);
                src.RobotsBaseSyncData[jdex].CurExpAddRate = (float)Convert.ToDouble(robot["CurExpAddRate"]);
                src.RobotsBaseSyncData[jdex].CurRebornCd = (Int32)Convert.ToDouble(robot["CurRebornCd"]);
                src.RobotsBaseSyncData[jdex].FixExpUpgradeNeed = (float)Convert.ToDouble(robot["FixExpUpgradeNeed"]);
                src.RobotsBaseSyncData[jdex].FixExpAddRate = (float)Convert.ToDouble(robot["FixExpAddRate"]);
                src.RobotsBaseSyncData[jdex].FixRebornCd = (Int32)Convert.ToDouble(robot["FixRebornCd"]);
                jdex++;
            }

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ClientGuardInPatrolInfoSync)
        {
            S1BattleProto2023ClientGuardInPatrolInfoSync src = new S1BattleProto2023ClientGuardInPatrolInfoSync();

            // Sentry patrol info: the robot id, the two area flags and the countdown flag are
            // bytes, and the time left outside the patrol area is a float.
            src.RobotId = (byte)Convert.ToDouble(body["RobotId"]);
            src.IsCurrentInPatrolArea = (byte)Convert.ToDouble(body["IsCurrentInPatrolArea"]);
            src.IsLeavePatrolAreaTimeout = (byte)Convert.ToDouble(body["IsLeavePatrolAreaTimeout"]);
            src.LeavePatrolAreaLeftTime = (float)Convert.ToDouble(body["LeavePatrolAreaLeftTime"]);
            src.IsCountDownActive = (byte)Convert.ToDouble(body["IsCountDownActive"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ExchangeProErrorInfoNotify)
        {
            S1BattleProto2023ExchangeProErrorInfoNotify src = new S1BattleProto2023ExchangeProErrorInfoNotify();

            // Exchange station error info: ArmErrorCode is UInt16 and the four temperature values
            // are signed Int16, so below-zero readings fit. All other states and error codes are
            // bytes.
            src.TeamId = (byte)Convert.ToDouble(body["TeamId"]);
            src.IsOnline = (byte)Convert.ToDouble(body["IsOnline"]);
            src.ArmErrorCode = (UInt16)Convert.ToDouble(body["ArmErrorCode"]);
            src.RfidErrorCode = (byte)Convert.ToDouble(body["RfidErrorCode"]);
            src.RunningState = (byte)Convert.ToDouble(body["RunningState"]);
            src.Ir1State = (byte)Convert.ToDouble(body["Ir1State"]);
            src.Ir2State = (byte)Convert.ToDouble(body["Ir2State"]);
            src.Ir3State = (byte)Convert.ToDouble(body["Ir3State"]);
            src.IrErrorCode = (byte)Convert.ToDouble(body["IrErrorCode"]);
            src.TempAlertVal = (Int16)Convert.ToDouble(body["TempAlertVal"]);
            src.TempRmMotorRoll = (Int16)Convert.ToDouble(body["TempRmMotorRoll"]);
            src.TempRmMotorPitch = (Int16)Convert.ToDouble(body["TempRmMotorPitch"]);
            src.TempRmMotorPush = (Int16)Convert.ToDouble(body["TempRmMotorPush"]);
            src.MotorRollState = (byte)Convert.ToDouble(body["MotorRollState"]);
            src.MotorPitchState = (byte)Convert.ToDouble(body["MotorPitchState"]);
            src.MotorPushState = (byte)Convert.ToDouble(body["MotorPushState"]);
            src.IsSoftwareEmergencyState = (byte)Convert.ToDouble(body["IsSoftwareEmergencyState"]);
            src.IsHardwareEmergencyState = (byte)Convert.ToDouble(body["IsHardwareEmergencyState"]);


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientHitRuneNotifySync)
        {
            S1BattleProto2022ClientHitRuneNotifySync src = new S1BattleProto2022ClientHitRuneNotifySync();

            // Rune hit notify: five bytes for team, robot, hit permission, current target and ring
            // number.
            src.TeamId = (byte)Convert.ToDouble(body["TeamId"]);
            src.RobotId = (byte)Convert.ToDouble(body["RobotId"]);
            src.IsCanHit = (byte)Convert.ToDouble(body["IsCanHit"]);
            src.CurTarget = (byte)Convert.ToDouble(body["CurTarget"]);
            src.CurRingNumber = (byte)Convert.ToDouble(body["CurRingNumber"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022EnergyStateChangeNotify)
        {
            S1BattleProto2022EnergyStateChangeNotify src = new S1BattleProto2022EnergyStateChangeNotify();

            // Energy state change: AtkBuffVal is UInt16 while DefBuffVal and the base and outpost
            // defence values are bytes. Attack buffs can go up to 65535, defence buffs only up to
            // 255.
            src.runeId = (byte)Convert.ToDouble(body["runeId"]);
            src.state = (byte)Convert.ToDouble(body["state"]);
            src.RingSum = (byte)Convert.ToDouble(body["RingSum"]);
            src.AtkBuffVal = (UInt16)Convert.ToDouble(body["AtkBuffVal"]);
            src.DefBuffVal = (byte)Convert.ToDouble(body["DefBuffVal"]);
            src.BeforeState = (byte)Convert.ToDouble(body["BeforeState"]);
            src.BaseDefBuffVal = (byte)Convert.ToDouble(body["BaseDefBuffVal"]);
            src.OutpostDefBuffVal = (byte)Convert.ToDouble(body["OutpostDefBuffVal"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022EnergyStateSync)
        {
            S1BattleProto2022EnergyStateSync src = new S1BattleProto2022EnergyStateSync();

            // Energy state sync: every field is a byte, including time and the two countdowns, so
            // each carries values from 0 to 255.
            src.runeId = (byte)Convert.ToDouble(body["runeId"]);
            src.connect = (byte)Convert.ToDouble(body["connect"]);
            src.state = (byte)Convert.ToDouble(body["state"]);
            src.round = (byte)Convert.ToDouble(body["round"]);
            src.time = (byte)Convert.ToDouble(body["time"]);
            src.error = (byte)Convert.ToDouble(body["error"]);
            src.armor0 = (byte)Convert.ToDouble(body["armor0"]);

            src.armor1 = (byte)Convert.ToDouble(body["armor1"]);
            src.armor2 = (byte)Convert.ToDouble(body["armor2"]);
            src.armor3 = (byte)Convert.ToDouble(body["armor3"]);
            src.armor4 = (byte)Convert.ToDouble(body["armor4"]);
            src.rlogo_state = (byte)Convert.ToDouble(body["rlogo_state"]);
            src.motor = (byte)Convert.ToDouble(body["motor"]);
            src.availble_countdown = (byte)Convert.ToDouble(body["availble_countdown"]);
            src.bigRuneCouldCnt = (byte)Convert.ToDouble(body["bigRuneCouldCnt"]);
            src.bigActivatingCountdown = (byte)Convert.ToDouble(body["bigActivatingCountdown"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1ProtoTechnicalPauseInfoNotify)
        {
            S1ProtoTechnicalPauseInfoNotify src = new S1ProtoTechnicalPauseInfoNotify();

            // Technical pause info: side, time type and left counts are bytes, the two pause
            // maxima are signed shorts and PausedDuration is uint.
            src.PauseSide = (byte)Convert.ToDouble(body["PauseSide"]);
            src.PauseTimeType = (byte)Convert.ToDouble(body["PauseTimeType"]);
            src.RedShortPauseLeftCount = (byte)Convert.ToDouble(body["RedShortPauseLeftCount"]);
            src.RedLongPauseLeftCount = (byte)Convert.ToDouble(body["RedLongPauseLeftCount"]);
            src.BlueShortPauseLeftCount = (byte)Convert.ToDouble(body["BlueShortPauseLeftCount"]);
            src.BlueLongPauseLeftCount = (byte)Convert.ToDouble(body["BlueLongPauseLeftCount"]);
            src.LongPauseMax = (short)Convert.ToDouble(body["LongPauseMax"]);
            src.ShortPauseMax = (short)Convert.ToDouble(body["ShortPauseMax"]);
            src.PausedDuration = (uint)Convert.ToDouble(body["PausedDuration"]);


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProtoRFIDNotify)
        {
            S1BattleProtoRFIDNotify src = new S1BattleProtoRFIDNotify();

            // RFID notify: ten bytes, an id, flag, type and area, followed by six data bytes from
            // data0 to data5.
            src.s0id = (byte)Convert.ToDouble(body["s0id"]);
            src.flag = (byte)Convert.ToDouble(body["flag"]);
            src.type = (byte)Convert.ToDouble(body["type"]);
            src.area = (byte)Convert.ToDouble(body["area"]);
            src.data0 = (byte)Convert.ToDouble(body["data0"]);
            src.data1 = (byte)Convert.ToDouble(body["data1"]);
            src.data2 = (byte)Convert.ToDouble(body["data2"]);
            src.data3 = (byte)Convert.ToDouble(body["data3"]);
            src.data4 = (byte)Convert.ToDouble(body["data4"]);
            src.data5 = (byte)Convert.ToDouble(body["data5"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ClientBeAttackedDamageNotify)
        {
            S1BattleProto2023ClientBeAttackedDamageNotify src = new S1BattleProto2023ClientBeAttackedDamageNotify();

            // Damage notify: RobotId, OnHitType and ArmorNumber are bytes, and the HP and
            // reduction values are Int32, so negative values are representable.
            src.RobotId = (byte)Convert.ToDouble(body["RobotId"]);
            src.OnHitType = (byte)Convert.ToDouble(body["OnHitType"]);
            src.ArmorNumber = (byte)Convert.ToDouble(body["ArmorNumber"]);
            src.HpReduce = (Int32)Convert.ToDouble(body["HpReduce"]);
            src.HpCurr = (Int32)Convert.ToDouble(body["HpCurr"]);
            src.HpMax = (Int32)Convert.ToDouble(body["HpMax"]);
            src.TotalReduce = (Int32)Convert.ToDouble(body["TotalReduce"]);
            src.ArmorReduce = (Int32)Convert.ToDouble(body["ArmorReduce"]);


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientSeverAlertNotify)
        {
            S1BattleProto2022ClientSeverAlertNotify src = new S1BattleProto2022ClientSeverAlertNotify();

            // Alert notify: warning counts and game-left times are Int32 and the two last
            // timestamps are UInt32. The current level and the three flags are bytes.
            src.yellowRateWarningCount = (Int32)Convert.ToDouble(body["yellowRateWarningCount"]);
            src.redRateWarningCount = (Int32)Convert.ToDouble(body["redRateWarningCount"]);
            src.lastYellowTimestamp = (UInt32)Convert.ToDouble(body["lastYellowTimestamp"]);
            src.lastRedTimestamp = (UInt32)Convert.ToDouble(body["lastRedTimestamp"]);
            src.lastYellowGameLeftTime = (Int32)Convert.ToDouble(body["lastYellowGameLeftTime"]);
            src.lastRedGameLeftTime = (Int32)Convert.ToDouble(body["lastRedGameLeftTime"]);
            src.currAlertLevel = (byte)Convert.ToDouble(body["currAlertLevel"]);
            src.getQingflowData = (byte)Convert.ToDouble(body["getQingflowData"]);
            src.lineupError = (byte)Convert.ToDouble(body["lineupError"]);
            src.isCheckGolf = (byte)Convert.ToDouble(body["isCheckGolf"]);



            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022StuWarning)
        {
            S1BattleProto2022StuWarning src = new S1BattleProto2022StuWarning();

            // Warning summary: three bytes for the last level, the last robot and the warning
            // count.
            src.LastWarningLevel = (byte)Convert.ToDouble(body["LastWarningLevel"]);
            src.LastWarningRobot = (byte)Convert.ToDouble(body["LastWarningRobot"]);
            src.WarningCount = (byte)Convert.ToDouble(body["WarningCount"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023EnergyAngleReport)
        {
            S1BattleProto2023EnergyAngleReport src = new S1BattleProto2023EnergyAngleReport();

            // Energy angle report: UnixTimeMs passes through double on its way to UInt64, so it is
            // exact only up to 2^53. RotateDeg is UInt16, with fractions truncated.
            src.UnixTimeMs = (UInt64)Convert.ToDouble(body["UnixTimeMs"]);
            src.RotateDeg = (UInt16)Convert.ToDouble(body["RotateDeg"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ExchangeProMineralValueSync)
        {
            S1BattleProto2023ExchangeProMineralValueSync src = new S1BattleProto2023ExchangeProMineralValueSync();

            // Mineral value sync: RobotId is a byte and the three times are floats. Silver and
            // gold current and maximum values and Level4TimeLimit are UInt16, and the two level-4
            // mineral types are bytes.
            src.RobotId = (byte)Convert.ToDouble(body["RobotId"]);
            src.CurUseTime = (float)Convert.ToDouble(body["CurUseTime"]);
            src.PunishTime = (float)Convert.ToDouble(body["PunishTime"]);
            src.PunishMaxTime = (float)Convert.ToDouble(body["PunishMaxTime"]);
            src.SilverCurValue = (UInt16)Convert.ToDouble(body["SilverCurValue"]);
            src.SilverMaxValue = (UInt16)Convert.ToDouble(body["SilverMaxValue"]);
            src.GoldCurValue = (UInt16)Convert.ToDouble(body["GoldCurValue"]);
            src.GoldMaxValue = (UInt16)Convert.ToDouble(body["GoldMaxValue"]);
            src.Level4TimeLimit = (UInt16)Convert.ToDouble(body["Level4TimeLimit"]);
            src.Level4FirstMineralType = (byte)Convert.ToDouble(body["Level4FirstMineralType"]);
            src.Level4SecondMineralType = (byte)Convert.ToDouble(body["Level4SecondMineralType"]);


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2023ClientInitRuleParms)
        {
            S1BattleProto2023ClientInitRuleParms src = new S1BattleProto2023ClientInitRuleParms();

            // Rule parameters: three UInt16 lists filled straight from casts of body entries, each
            // of which must exist and be a table. One UInt16 threshold follows.
            foreach (var data in ((LuaTable)body["GoldMineralCoins"]).Values)
                src.GoldMineralCoins.Add((UInt16)Convert.ToDouble(data));

            foreach (var data in ((LuaTable)body["SilverMineralCoins"]).Values)
                src.SilverMineralCoins.Add((UInt16)Convert.ToDouble(data));

            foreach (var data in ((LuaTable)body["ExchangeMineralLevelThreshold"]).Values)
                src.ExchangeMineralLevelThreshold.Add((UInt16)Convert.ToDouble(data));

            src.OpenShellHpThredshold = (UInt16)Convert.ToDouble(body["OpenShellHpThredshold"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }

        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022ClientRMUL2025Info)
        {
            S1BattleProto2022ClientRMUL2025Info src = new S1BattleProto2022ClientRMUL2025Info();


            // RMUL2025 info: occupiedTeam is a byte, and both sides' victory points and maxima are
            // Int32.
            src.occupiedTeam = (byte)Convert.ToDouble(body["occupiedTeam"]);
            src.redVictoryPoint = (Int32)Convert.ToDouble(body["redVictoryPoint"]);
            src.redVictoryPointMax = (Int32)Convert.ToDouble(body["redVictoryPointMax"]);
            src.blueVictoryPoint = (Int32)Convert.ToDouble(body["blueVictoryPoint"]);
            src.blueVictoryPointMax = (Int32)Convert.ToDouble(body["blueVictoryPointMax"]);

            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        if (protoID == (int)S1ProtoDef.ID_S1BattleProto2022DartInfoToSiloEnv)
        {
            S1BattleProto2022DartInfoToSiloEnv src = new S1BattleProto2022DartInfoToSiloEnv();

            // Dart info to silo: a single connected-state byte is the whole message.
            src.dart_robot_connected_state = (byte)Convert.ToDouble(body["dart_robot_connected_state"]);


            ByteBuffer _buffer = new ByteBuffer();
            src.Pack(_buffer);
            return _buffer;
        }
        // Reached only when protoID matches none of the branches above. Callers get null rather
        // than an empty buffer and must test for it before use.
        return null;

    }
}
