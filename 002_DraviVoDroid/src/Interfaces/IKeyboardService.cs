/*
 * Raises events when the on-screen keyboard is shown or hidden.
 */
using System;

namespace DraviVo.Interfaces
{
    public interface IKeyboardService
    {
        event EventHandler KeyboardIsShown;

        event EventHandler KeyboardIsHidden;
    }
}
