/*
 * Pairs an arbitrary object with an ImageView in two public fields, with no behaviour of its own.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace weldavan.quarelio.fund.android.ui
{
  public  class ItemInfo
    {
      public Object obj;
      public ImageView dragImgView;
    }
}
