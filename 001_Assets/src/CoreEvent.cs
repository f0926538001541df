/// <summary>
/// An event of EventMgr: its id and the data it carries to the listeners.
/// </summary>
public class CoreEvent<T>
{
    public EVENT_TYPE Type;
    public T Data;

    public CoreEvent(EVENT_TYPE type, T data)
    {
        Type = type;
        Data = data;
    }

    /// <summary>An event that carries no data (Data is T's default).</summary>
    public CoreEvent(EVENT_TYPE type) : this(type, default(T))
    {
    }

    /// <summary>Replaces Data, so one event object is raised again with new data.</summary>
    public T SetData
    {
        set { Data = value; }
    }
}
