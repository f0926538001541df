/// <summary>
/// Plain (non-engine) singleton: the first read of Instance creates the one object of T.
/// </summary>
public class TSingle<T> where T : class, new()
{
    private static T mInstance;

    public static T Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new T();
            }
            return mInstance;
        }
    }
}
