namespace AnimationOrTween
{
    public enum Trigger
    {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,
    }

    /// <summary>
    /// What to do when the tween is disabled.
    /// </summary>

    public enum DisableCondition
    {
        /// <summary>
        /// Sign matches Direction: -1 means disable after playing in reverse, 1 after playing
        /// forward.
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
    /// <summary>
    /// What to do with a disabled object that's enabled.
    /// </summary>

    public enum EnableCondition
    {
        DoNothing = 0,
        EnableThenPlay = 1,
    }
    /// <summary>
    /// Direction the tween should play.
    /// </summary>

    public enum Direction
    {
        /// <summary>
        /// Toggle is 0 so that plain values keep a neutral middle; -1 and 1 share sign with
        /// DisableCondition.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

}
