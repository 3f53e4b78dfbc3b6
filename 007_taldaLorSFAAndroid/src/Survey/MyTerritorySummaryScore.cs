/*
 * A parcelable score record for one chart ring, carried between activities inside an Intent: name,
 * score text, description and two angles in degrees. The Parcel constructor reads the fields in
 * exactly the order WriteToParcel writes them. Creator is exported as the static CREATOR field and
 * rebuilds instances from that stream.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Lang;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Survey
{
    public class MyTerritorySummaryScore: Java.Lang.Object, IParcelable
    {
        public string Name { get; set; }//评分项目名称
        public string Score { get; set; }//评分项目得分
        //评分项目描述

        public string Description { get; set; }

        public decimal Angle { get; set; }//进度条弧度，满360
        public decimal MaxAngle { get; set; }//进度条弧度，满360

        public int DescribeContents()
        {
            return 0;
        }

        public MyTerritorySummaryScore() { }

        /// <summary>
        /// Reads must keep the same order and types as WriteToParcel; swapping two lines would put
        /// each value into the wrong property.
        /// </summary>
        public MyTerritorySummaryScore(global::Android.OS.Parcel source)
        {
            Name = source.ReadString();
            Score = source.ReadString();
            Description = source.ReadString();
            Angle = System.Convert.ToDecimal(source.ReadLong());
            MaxAngle = System.Convert.ToDecimal(source.ReadLong());
        }

        public void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags)
        {
            dest.WriteString(Name);
            dest.WriteString(Score);
            dest.WriteString(Description);
            // Convert.ToInt64 rounds the decimal to a whole number, so an angle of 127.6 arrives
            // as 128 on the receiving side.
            dest.WriteLong(System.Convert.ToInt64(Angle));
            dest.WriteLong(System.Convert.ToInt64(MaxAngle));
        }

        /// <summary>
        /// Android looks up this static CREATOR field when it turns a parcel back into objects of
        /// this type.
        /// </summary>
        [ExportField("CREATOR")]
        public static Creator InitializeCreator()
        {
            return new Creator();
        }

    }
    public class Creator : Java.Lang.Object, IParcelableCreator
    {
       public Java.Lang.Object CreateFromParcel(global::Android.OS.Parcel source)
        {
            return new MyTerritorySummaryScore(source);
        }
        public Java.Lang.Object[] NewArray(int size)
        {
            return new MyTerritorySummaryScore[size];
        }
    }
}
