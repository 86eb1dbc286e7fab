/*
 * Declares a member that returns a factory function producing a support-library Fragment.
 */
using System;
using Android.Support.V4.App;

namespace BRARETIA
{
    public interface IFragmentWithCustomConstructor
    {
        Func<Fragment> Constructor();
    }
}
