/// <summary>
/// The members take the implicit values 0, 1 and 2, so reordering or inserting one changes the
/// number another part of the system sees.
/// </summary>
public enum OrderServerType
{
	AddBuff,             //添加buff
	RemoveBuff,          //去除buff
	RemoveAllBuff,       //去除全部buff
};
