// 一个网络会话对应的玩家
public class UserData
{
    public e_Role_Location m_curr_location = e_Role_Location.ecl_None;
    public e_Role_Location m_last_location = e_Role_Location.ecl_None;
    public string m_account = "";
    public ulong m_uid;
    public long m_login_time;
}

public class User
{
    public int m_network_session;
    public UserData m_data = new UserData();

    /// <summary>
    /// m_network_session is set before Common.BuildUID receives this, so the field is already
    /// filled when BuildUID runs.
    /// </summary>
    public User(int network_session)
    {
        m_network_session = network_session;
        m_data.m_uid = Common.BuildUID(this);
        // The account is the session id as text; session 7 gives "7".
        m_data.m_account = network_session.ToString();
    }

    /// <summary>
    /// It is empty here; a subclass can override it.
    /// </summary>
    public virtual void Update()
    {
    }
}
