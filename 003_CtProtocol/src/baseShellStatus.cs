/*
 * Packs the base shell status into two bit-field bytes plus two reserved bytes, so the struct is 4
 * bytes with Pack = 1. The properties take no storage of their own. Each one reads or writes a
 * slice of innerdata1 or innerdata2 through ProtoManager, and the two numbers in each call act as
 * the bit offset and the width.
 */
using System.Runtime.InteropServices;
using SelvaVel;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public struct baseShellStatus
{
	/// <summary>
	/// Bits 0-3 of innerdata1 hold the shell state. With the shell state at 3 and motor one status
	/// at 1, innerdata1 becomes 3 + 16 = 19.
	/// </summary>
	public byte base_status {
		get { return  ProtoManager.GetBitValue(this.innerdata1 , 0 , 4 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata1 , value , 0 , 4 ); }
	}

	public byte innerdata1;

	public byte base_moto_one_status {
		get { return  ProtoManager.GetBitValue(this.innerdata1 , 4 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata1 , value , 4 , 1 ); }
	}

	public byte base_moto_one_block_status {
		get { return  ProtoManager.GetBitValue(this.innerdata1 , 5 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata1 , value , 5 , 1 ); }
	}

	public byte base_moto_one_online_status {
		get { return  ProtoManager.GetBitValue(this.innerdata1 , 6 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata1 , value , 6 , 1 ); }
	}

	/// <summary>
	/// innerdata2 places motor two at bits 0-2 and motor three at bits 4-6. Bit 3 is left unused,
	/// as is bit 7 in both bytes.
	/// </summary>
	public byte base_moto_two_status {
		get { return  ProtoManager.GetBitValue(this.innerdata2 , 0 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata2 , value , 0 , 1 ); }
	}

	public byte innerdata2;

	public byte base_moto_two_block_status {
		get { return  ProtoManager.GetBitValue(this.innerdata2 , 1 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata2 , value , 1 , 1 ); }
	}

	public byte base_moto_two_online_status {
		get { return  ProtoManager.GetBitValue(this.innerdata2 , 2 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata2 , value , 2 , 1 ); }
	}

	public byte base_moto_three_status {
		get { return  ProtoManager.GetBitValue(this.innerdata2 , 4 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata2 , value , 4 , 1 ); }
	}

	public byte base_moto_three_block_status {
		get { return  ProtoManager.GetBitValue(this.innerdata2 , 5 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata2 , value , 5 , 1 ); }
	}

	public byte base_moto_three_online_status {
		get { return  ProtoManager.GetBitValue(this.innerdata2 , 6 , 1 ); }
		set { ProtoManager.SetBitValue(ref this.innerdata2 , value , 6 , 1 ); }
	}


    public byte reserved0;
    public byte reserved2;
};
