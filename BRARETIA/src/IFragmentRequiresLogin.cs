namespace BRARETIA
{
    /// <summary>
    /// Marks fragments that only a signed-in member may open.
    /// </summary>
    public interface IFragmentRequiresLogin
    {
    }
}
