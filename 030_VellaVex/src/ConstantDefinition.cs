namespace VellaVex
{
    /// <summary>
    /// Layout margins in pixels, shared as compile-time constants; changing one needs callers
    /// recompiled since const values are copied into them.
    /// </summary>
    public class ConstantDefinition
    {
        /// <summary>
        /// 窗体左端位置
        /// </summary>
        public const int LEFT_POSITION = 12;
        /// <summary>
        /// 窗体距离上方边界
        /// </summary>
        public const int VERTICAL_MARGIN = 10;
        /// <summary>
        /// 窗体距离下方边界
        /// </summary>
        public const int VERTICAL_WINDOW_MARGIN = 60;
        /// <summary>
        /// 窗体距离右侧边界
        /// </summary>
        public const int GRAPH_RIGHT_MARGIN = 110;
    }

   
}
