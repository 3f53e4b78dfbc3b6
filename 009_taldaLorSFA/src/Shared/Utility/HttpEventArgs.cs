/*
 * Event data for download progress: a total size fixed at construction and a current position
 * whose ratio to the total is kept in Percent.
 */
using System;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// 下载自定义Event
    /// </summary>
    public class HttpEventArgs:EventArgs
    {
        /// <summary>
        /// 文件总大小
        /// </summary>
        public double TotalSize
        {
            get;
            private set;
        }
           /// <summary>
        /// 当前进度
        /// </summary>
        public double CurrentPosition { get; private set; }
        /// <summary>
        /// 进度百分比
        /// </summary>
        public double Percent { get; private set; }

        internal void SetPercent(double c)
        {
            this.CurrentPosition = c;
            // Percent is a fraction, not a percentage: a total of 2000 and a position of 500 give
            // 0.25. When TotalSize is 0, the double division yields NaN or infinity instead of
            // throwing.
            this.Percent = this.CurrentPosition / this.TotalSize;
        }

        internal HttpEventArgs(double t)
        {
            this.TotalSize = t;
        }
    }

    /// <summary>
    /// Carries no data beyond EventArgs.
    /// </summary>
    public class BackgroundEventArgs : EventArgs
    {             
        
    }
}
