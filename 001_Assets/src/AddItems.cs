/// <summary>
/// Items just obtained, shown by UIManager.ShowItemsTips in the get-items frame.
/// </summary>
public class AddItems
{
}
