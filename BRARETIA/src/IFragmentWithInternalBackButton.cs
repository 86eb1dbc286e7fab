/*
 * Declares a back-button hook that reports whether the fragment handled it.
 */
namespace BRARETIA
{
    public interface IFragmentWithInternalBackButton
    {
        bool TryHandleBackButton(); 
    }
}
