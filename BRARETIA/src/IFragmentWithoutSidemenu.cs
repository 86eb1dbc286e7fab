namespace BRARETIA
{
    /// <summary>
    /// Marks fragments shown with the side menus locked.
    /// </summary>
    public interface IFragmentWithoutSidemenu
    {
    }
}
