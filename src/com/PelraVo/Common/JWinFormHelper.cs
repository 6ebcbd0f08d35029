using System.Windows.Forms;
using System.Security.Cryptography;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 磁力吸附位置
    /// </summary>
    public enum MagneticLocation
    {
        /// <summary>
        /// The window edge the form snaps to.
        /// </summary>
        Left,
        Right,
        Top,
        Bottom
    }

    /// <summary>
    /// 磁力吸附状态
    /// </summary>
    public enum MagneticState
    {
        /// <summary>
        /// 吸附
        /// </summary>
        Adsorbent,
        /// <summary>
        /// 分离
        /// </summary>
        Separation,
    }
}
