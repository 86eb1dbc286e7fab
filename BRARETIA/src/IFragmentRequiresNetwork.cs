namespace BRARETIA
{
    /// <summary>
    /// Marks fragments that need a network connection to open.
    /// </summary>
    public interface IFragmentRequiresNetwork
    {
    }
}
