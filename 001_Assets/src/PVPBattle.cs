/// <summary>
/// A live PVP fight between two players, begun by the invitation this side got or by an
/// application. With an invitation this side is the second of the two.
/// </summary>
public class PVPBattle : TSingle<PVPBattle>
{
    public PVPInvitationNotify PVPInvite;
    public PVPApplyNotify PVPApply;

    /// <summary>
    /// Forgets the invitation and the application.
    /// </summary>
    public void Clear()
    {
        PVPInvite = null;
        PVPApply = null;
    }

    public void Dispose()
    {
        Clear();
    }
}
