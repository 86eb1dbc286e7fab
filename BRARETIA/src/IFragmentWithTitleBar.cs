/*
 * Declares the hook a fragment implements to draw its title bar.
 */
namespace BRARETIA
{ 
    public interface IFragmentWithTitleBar
    {
        void RenderTitlebar(MainActivity.ITitleBar render);
    }
}
