// 两个值的组合，作为事件参数交给脚本
public class Pair<A, B>
{
    public A first;
    public B second;

    /// <summary>
    /// Stores both values as given; Room passes the state and its seconds left.
    /// </summary>
    public Pair(A a, B b)
    {
        first = a;
        second = b;
    }
}
