using System.ComponentModel;
using System.Windows.Forms;

namespace WcleAnimationLibrary
{
    /// <summary>
    /// Per its Description, this type sets the animation's direction: Add makes the time value
    /// count up and Subtrac makes it count down.
    /// </summary>
    [Description("动画时间操作类型(决定动画方向)")]
    public enum AnimationIntervalTypes
    {
        Add,
        Subtrac
    }

    [Description("动画定时器类型")]
    public enum AnimationTimerTypes
    {
        Normal,
        /// <summary>
        /// Unlike Normal, the two Always members keep the timer running; AlwaysRepeatAnimation also
        /// restarts the animation.
        /// </summary>
        AlwaysAnimation,
        AlwaysRepeatAnimation
    }

    [Description("动画类型")]
    public enum AnimationTypes
    {
        UniformMotion,
        EaseIn,
        EaseOut,
        EaseBoth,
        BackIn,
        BackOut,
        BackBoth,
        BounceIn,
        BounceOut,
        BounceBoth,
        ElasticIn,
        ElasticOut,
        ElasticBoth,
        QuadraticIn,
        QuadraticOut
    }

}
