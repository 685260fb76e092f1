/*
 * Shows and edits the user's profile: a list of info rows fed by PersonalInfoController.UIData,
 * and a round head-portrait button. The portrait is loaded from FundBiz at setup and from
 * UiData.HeaderImage on each refresh. Row taps go to Controller.SelectRow and the save button to
 * Controller.SaveInfo. ShowInputView opens a dialog for one row and, on OK, writes a changed
 * phone, email or address into both the displayed customer detail and the modify request. A
 * head-portrait overlay offers camera or gallery, and both routes end in the system crop activity,
 * whose result becomes the new portrait and is saved through the controller's platform tools.
 * While the overlay is up, MainActivity's back handling and gestures are switched off; its buttons
 * and background tap switch them back on.
 */
using System;
using System.Linq;
using System.IO;
using Android.Util;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;


using Android.Runtime;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Provider;
using Java.IO;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Android.Net;
using Android.Widget;
using Android.Database;

using Android.Text;
namespace weldavan.quarelio.fund.android.ui
{
    using weldavan.quarelio.fund.core.controller; 
    using weldavan.quarelio.fund.core.entity;
    
    /// <summary>
    /// 个人中心
    /// </summary>
    public class PersonalInfoFragment : BaseParentFragment, IPersonalInfoView
    {
        #region 控件区
        private ListView contentListView;//用户信息列表

        private ListViewAdapter contentAdapter;//列表适配

        private Button saveBtn;//保存按钮

        private Button accountBtn;//用户头像按钮

        /// <summary>
        /// Full-screen overlay holding the camera, gallery and cancel buttons; openImagePicker
        /// shows it, and cancel, a tap on the overlay itself, or a completed crop hides it.
        /// </summary>
        private RelativeLayout headPortraitLayout;

        private RelativeLayout btnLayout;

        private Button cameraBtn;

        private Button photoBtn;

        private Button cancleBtn;
        #endregion


        /// <summary>
        /// 控制器
        /// </summary>
        public PersonalInfoController Controller
        {
            // Casts the base controller, so this fragment must be paired with a
            // PersonalInfoController or the cast throws InvalidCastException.
            get { return (PersonalInfoController)base.Controller; }
        }

        /// <summary>
        /// UI展示所需要用到的数据集合
        /// </summary>
        public PersonalInfoController.UIData UiData
        {
            get { return this.Controller.UiData; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="view"></param>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view); 
            this.contentListView = view.FindViewById<ListView>(Resource.Id.contentListView);
            this.headPortraitLayout = view.FindViewById<RelativeLayout>(Resource.Id.headPortraitLayout);
            this.btnLayout = view.FindViewById<RelativeLayout>(Resource.Id.btnLayout);

            this.accountBtn = view.FindViewById<Button>(Resource.Id.accountBtn);//头像按钮

            this.contentAdapter = new ListViewAdapter(this.Activity, this.Controller);
            this.contentListView.Adapter = this.contentAdapter;
            this.saveBtn = view.FindViewById<Button>(Resource.Id.saveBtn);
            LoadHeadImage(this.accountBtn, FundBiz.GetInstance().GetUserHeader());

             //保存
            saveBtn.Click += (object sender, EventArgs e) =>
            {
                this.Controller.SaveInfo();
            };

            //选项点击
            contentListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            { 
                this.Controller.SelectRow(e.Position);
            };
            accountBtn.Click += (object sender, EventArgs e) =>
            {
                this.Controller.SettingAccountIcon();

            };
             cameraBtn = view.FindViewById<Button>(Resource.Id.cameraBtn);
             photoBtn = view.FindViewById<Button>(Resource.Id.photoBtn);
             cancleBtn = view.FindViewById<Button>(Resource.Id.cancleBtn);
             photoBtn.Click += PhotoBtn_Click;
             cameraBtn.Click += CameraBtn_Click;
             cancleBtn.Click += (object sender, EventArgs e) =>
             {
                 this.headPortraitLayout.Visibility = ViewStates.Gone;
                 MainActivity.Instance.isRespondBack = true;
                 MainActivity mainActivity = this.Owner as MainActivity;
                 mainActivity.EnableGesture();
             };
             this.headPortraitLayout.Click += (object sender, EventArgs e) =>
             {
                 this.headPortraitLayout.Visibility = ViewStates.Gone;
                 MainActivity.Instance.isRespondBack = true;
                 MainActivity mainActivity = this.Owner as MainActivity;
                 mainActivity.EnableGesture();
             };
        }

        /// <summary>
        /// Starts the system camera under RESULT_CAPTURE_IMAGE so OnActivityResult can save the
        /// returned thumbnail and pass it on to cropping.
        /// </summary>
        private void CameraBtn_Click(object sender, EventArgs e)
        {
            // Re-enables the back handling and gestures that openImagePicker turned off, before
            // leaving for the camera app.
            MainActivity.Instance.isRespondBack = true;
            Intent intent = new Intent(MediaStore.ActionImageCapture);
            // Sets the shared GlobalData.IsCamera flag, as every launch of an external image
            // activity in this class does.
            GlobalData.Instance.IsCamera = true;
            // Owner must be a MainActivity here; the as-cast gives null otherwise and
            // EnableGesture would then throw NullReferenceException.
            MainActivity mainActivity = this.Owner as MainActivity;
            mainActivity.EnableGesture();
            StartActivityForResult(intent, RESULT_CAPTURE_IMAGE);
        }

        private void PhotoBtn_Click(object sender, EventArgs e)
        {
            MainActivity.Instance.isRespondBack = true;
             // ACTION_PICK over the external images collection lets the user choose an existing
             // picture; its content URI comes back under PHOTOZOOM and is sent to cropping.
             Intent photoPickerIntent = new Intent(Intent.ActionPick, (Android.Net.Uri)null);
             photoPickerIntent.SetDataAndType(MediaStore.Images.Media.ExternalContentUri, "image/*");
             GlobalData.Instance.IsCamera = true;
             MainActivity mainActivity = this.Owner as MainActivity;
             mainActivity.EnableGesture();
             StartActivityForResult(photoPickerIntent, PHOTOZOOM);
        }

        /// <summary>
        /// 用户裁剪后的结果写在这里
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled or data-less results stop here with nothing saved, so a cancelled crop
            // leaves the previous portrait in place.
            if (resultCode == Result.Canceled)
            {
                return;
            }
            if (data == null)
            {
                return;
            }
            // Crop result: the "data" extra holds the 100×100 bitmap requested in startPhotoZoom.
            // The intent is kept in headerData for SaveHeaderImage, the button shows a rounded
            // copy, and UiData records that a new portrait was chosen.
            if (requestCode == PHOTORESOULT)
            {
                Bundle bundle = data.Extras;
                if (bundle != null)
                {
                    headerData = data;
                    Bitmap photo = (Bitmap)data.Extras.Get("data");
                    BitmapDrawable bitmapDrawable = new BitmapDrawable(ToRoundBitmap(photo));
                    this.accountBtn.SetBackgroundDrawable(bitmapDrawable);
                    this.UiData.UserSetHeadImage = true;
                    headPortraitLayout.Visibility = ViewStates.Gone;
                }
            }
            else if (requestCode == PHOTOZOOM)
            {
                // Gallery pick: the chosen image's URI goes straight to the crop activity.
                this.startPhotoZoom(data.Data); 
            }
            else if (requestCode == RESULT_CAPTURE_IMAGE)
            {
                // 读取拍摄的图片
                Bitmap photo = (Bitmap)data.Extras.Get("data");
                // Camera result: the "data" thumbnail is written as a quality-100 JPEG into the
                // DCIM folder of external storage, named from the current time, so the crop
                // activity can read it by file URI.
                Java.IO.File newFile = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory
                    + "/" + Android.OS.Environment.DirectoryDcim + "/"
                    + DateTime.Now.ToString("yyyymmddHHmmss") + ".jpg");
                FileStream outStr = new FileStream(newFile.ToString(), FileMode.Create);
                photo.Compress(Bitmap.CompressFormat.Jpeg, 100, outStr);
                // The stream is closed before cropping starts so the whole JPEG is on disk when
                // the crop activity opens it.
                outStr.Close();
                this.startPhotoZoom(Android.Net.Uri.FromFile(newFile));
            }
            // Runs after every accepted result. It does nothing until a crop has set headerData,
            // and after that it re-saves that last crop on later gallery or camera steps too.
            SaveHeaderImage();
             
        }

        private void SaveBugAttachment(string path, string m_ImageName)
        {
        }

        /// <summary>
        /// Asks the owning fragment to show this one in its right zone; with no owner nothing
        /// happens.
        /// </summary>
        protected override void InnerShowUI(bool animated)
        {
            if (this.Owner != null)
            {
                this.Owner.ShowChildUI(this, (int)ZoneType.Right);
            }
        }

        /// <summary>
        /// Asks the owning fragment to close this one from its right zone; with no owner nothing
        /// happens.
        /// </summary>
        protected override void InnerCloseUI(bool animated)
        {
            if (this.Owner != null)
            {
                this.Owner.CloseChildUI(this, (int)ZoneType.Right);
            }
        }

        /// <summary>
        /// Builds a time-stamped file name and turns the intent's bitmap into JPEG bytes, which
        /// also updates UiData.HeaderImage. It then passes the path and name on.
        /// </summary>
        private void SaveBugAttachment(Intent data)
        {
            String filename = DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpg";
            //将照片数据转换为byte
            byte[] imagedata = GetImageData(data);
            //取得全路径
            String path = GetPath(filename);
           SaveBugAttachment(path, filename);
        }

        //取得全路径
        private String GetPath(String name)
        {
            String externalstorage = System.IO.Path.Combine();

            //将文件名拼接到路径后面
            return externalstorage + "/" + name;
        }

        /// <summary>
        /// Compresses the "data" bitmap to JPEG at quality 60. As a side effect it stores the bytes
        /// Base64-encoded in UiData.HeaderImage, then returns the raw bytes.
        /// </summary>
        private byte[] GetImageData(Intent data)
        {
            Bundle extras=data.Extras;  
            Bitmap photo = (Bitmap) extras.GetParcelable("data");;

            //实例化一个MemoryStream对象
            MemoryStream outstream = new MemoryStream();
            //将Bitmap形式的对象写入MemoryStream对象
            photo.Compress(Bitmap.CompressFormat.Jpeg, 60, outstream);

            //将MemoryStream对象转换为数组
            byte[] imagedata = outstream.ToArray();
            UiData.HeaderImage = Convert.ToBase64String(imagedata);
            return imagedata;
        }

        /// <summary>
        /// 调用裁剪功能
        /// </summary>
        /// <param name="uri"></param>
        public void startPhotoZoom(Android.Net.Uri uri) 
        { 
            // Launches the camera app's crop action on the given image. It asks for a square 1:1
            // crop scaled to 100×100 pixels and returned inline as the "data" extra, which
            // OnActivityResult reads under PHOTORESOULT.
            Intent intent = new Intent("com.android.camera.action.CROP"); 
            intent.SetDataAndType(uri,"image/*");
            //设置裁剪
            intent.PutExtra("crop", true);
            // aspectX aspectY 是宽高的比例
            intent.PutExtra("aspectX", 1); 
            intent.PutExtra("aspectY", 1); 
            // outputX outputY 是裁剪图片宽高
            intent.PutExtra("outputX", 100);
            intent.PutExtra("outputY", 100);  
            intent.PutExtra("return-data", true);
            GlobalData.Instance.IsCamera = true;
            StartActivityForResult(intent, PHOTORESOULT); 
        }

        #region 数据拼装

        /// <summary>
        /// 将准备好的界面数据设置到界面上
        /// </summary>
        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            // The portrait is reloaded from UiData.HeaderImage along with the list, so both show
            // the controller's latest data.
            LoadHeadImage(accountBtn, UiData.HeaderImage);
            this.contentAdapter.NotifyDataSetChanged();
        }
        #endregion

        #region 控制器回调

        /// <summary>
        /// 展示输入界面
        /// </summary>
        /// <param name="index"></param>
        public void ShowInputView(int index)
        { 
            // index must be a valid CellList position; the row's Text1 becomes the dialog title
            // and Text2 the starting value.
            CellItem cell = this.UiData.CellList[index];
            // A theme id of 0 makes the builder use the context's default alert dialog theme.
            Android.App.AlertDialog.Builder edit_alert = new Android.App.AlertDialog.Builder(this.Activity, 0);
                  edit_alert.SetTitle(cell.Text1);
                
                    Android.Widget.EditText et_edit = new EditText(this.Activity);
                    et_edit.Text = cell.Text2;
                    //设置手机号输入框样式
                    if (cell.Text1 == "手机")
                    {
                        // Phone rows get a numeric keyboard and an 11-character cap.
                        et_edit.InputType = Android.Text.InputTypes.ClassNumber;

                        et_edit.AfterTextChanged += (object sender, Android.Text.AfterTextChangedEventArgs e) =>
                        { 
                            var str = e.Editable.ToString();
                            // Example: typing a 12th digit makes the length 12, and Delete(11, 12)
                            // removes that last character, leaving 11.
                            if (str.Length > 11)
                            {
                                e.Editable.Delete(11, 12);
                            }                        
                        };
                    }
                    edit_alert.SetView(et_edit);
                    edit_alert.SetPositiveButton("确定", (object sender, DialogClickEventArgs e) =>
                    {
                        // The row is looked up again through UiData.SelectRow rather than index,
                        // so this relies on SelectRow still naming the row the dialog was opened
                        // for.
                        CellItem thisSelect = this.UiData.CellList[this.UiData.SelectRow];
                        this.UiData.ChangValue = et_edit.Text;
                        if (thisSelect.Text1 == "手机")
                        {
                            // A value equal to the current Detail[0] field is ignored. A different
                            // one sets IsModify and is written both to the displayed customer
                            // detail and to ModifyCustomerInfoInput.
                            if (!this.Controller.QueryCustomerInfoOutput.Detail[0].MobileTelephone.Equals(this.UiData.ChangValue))
                            {
                                this.Controller.IsModify = true;
                                this.Controller.QueryCustomerInfoOutput.Detail[0].MobileTelephone = this.UiData.ChangValue;
                                this.UiData.ModifyCustomerInfoInput.MobileTelephone = this.UiData.ChangValue; 
                            }
                            
                        }
                        else if (thisSelect.Text1 == "邮箱")
                        {
                            if (!this.Controller.QueryCustomerInfoOutput.Detail[0].Email.Equals(this.UiData.ChangValue))
                            {
                                this.Controller.IsModify = true;
                                this.Controller.QueryCustomerInfoOutput.Detail[0].Email = this.UiData.ChangValue;
                                this.UiData.ModifyCustomerInfoInput.Email = this.UiData.ChangValue;
                            }
                        }
                        else if (thisSelect.Text1 == "地址")
                        {
                            if (!this.Controller.QueryCustomerInfoOutput.Detail[0].Address.Equals(this.UiData.ChangValue))
                            {
                                this.Controller.IsModify = true;
                                this.Controller.QueryCustomerInfoOutput.Detail[0].Address = this.UiData.ChangValue;
                                this.UiData.ModifyCustomerInfoInput.Address = this.UiData.ChangValue;
                            }
                        }
                        // Called whether or not a field changed, and also for rows other than
                        // phone, email and address, where only ChangValue was set.
                        this.Controller.PrepareUiData();
                    });
                    edit_alert.SetNegativeButton("取消", (object sender, DialogClickEventArgs e) =>
                    {
                        // Cancel only disposes the builder; the button press itself dismisses the
                        // dialog.
                        edit_alert.Dispose();
                    });
                    edit_alert.Show(); 
        }

        /// <summary>
        /// 图片库选取
        /// </summary>
        public void openImagePicker()
        {
            // Shows the camera/gallery overlay and turns off MainActivity's back handling and
            // gestures while it is up.
            MainActivity.Instance.isRespondBack = false;
            headPortraitLayout.Visibility = ViewStates.Visible;
            MainActivity mainActivity = this.Owner as MainActivity;
            mainActivity.DisableGesture();
        }

        /// <summary>
        /// 简易密码输入界面
        /// </summary>
        public ISimplePasswordInputView SimplePasswordInputView
        {
            get
            {
                // Each read creates a new password fragment owned by this one, so callers get a
                // fresh instance every time.
                SimplePassWordInputFragment fragment = new SimplePassWordInputFragment()
                {
                    Owner = this
                };
                return fragment;
            }
        }
        /// <summary>
        /// Result intent of the last accepted crop; SaveHeaderImage persists it and
        /// RestoreHeaderImage clears it.
        /// </summary>
        Intent headerData;
        /// <summary>
        /// 保存头像
        /// </summary>
        public void SaveHeaderImage()
        {
            // Does nothing until a crop result has been stored.
            if (headerData!=null)
            {
                Bundle bundle = headerData.Extras;
                Bitmap photo = (Bitmap)bundle.GetParcelable("data");
                MemoryStream outstream = new MemoryStream();
                // Re-encodes the cropped bitmap as PNG, where the quality argument has no effect.
                // It saves it through the controller's platform tools under the name held in
                // UiData.HeaderImage, then reloads the button from that same value.
                photo.Compress(Bitmap.CompressFormat.Png, 60, outstream);
                Controller.PlatformTools.SaveFile(outstream,this.UiData.HeaderImage);
                LoadHeadImage(accountBtn, UiData.HeaderImage);
            }
        }

        /// <summary>
        /// 还原头像
        /// </summary>
        public void RestoreHeaderImage()
        {
            // Drops the pending crop so later results no longer re-save it, then shows the default
            // hpbg background before reloading the portrait from UiData.HeaderImage.
            headerData = null;
            accountBtn.SetBackgroundResource(Resource.Drawable.hpbg);
            LoadHeadImage(accountBtn, UiData.HeaderImage);

        }

        #endregion

        #region 继承基类方法

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.PersonalInfoMain; }
        }
        #endregion

        #region 拍照和选择相册  


        /// <summary>
        /// Request codes for StartActivityForResult; each step of the capture/pick-then-crop chain
        /// uses its own code so OnActivityResult can route the result.
        /// </summary>
        public const int NONE = 0;// 什么都不做  

        public const int RESULT_CAPTURE_IMAGE = 1;// 拍照 

        public const int RESULT_LOAD_LOCALIMAGE = 2;// 相册选图 

        // 意图常量  

        public const int PHOTOZOOM = 3; // 缩放  

        public const int PHOTORESOULT = 4; // 结果  

        #endregion  


        private Android.Net.Uri outputFileUri;//相机产生的照片的uri
        
        #region  
        /// <summary>
        /// 地划视图
        /// </summary>
        public class ListViewAdapter : BaseAdapter
        { 

            private LayoutInflater inflater;//布局控件

            /// <summary>
            /// 构造器
            /// </summary>
            /// <param name="context"></param>
            public ListViewAdapter(Context context, PersonalInfoController controller)
            {
                this.inflater = LayoutInflater.From(context); 
                this.Controller = controller;
            }

            /// <summary>
            /// 视图控制器
            /// </summary> 
            public PersonalInfoController Controller { get; set; }

            /// <summary>
            /// 界面数据
            /// </summary>
            public PersonalInfoController.UIData UiData
            {
                get { return this.Controller.UiData; }
            }

            /// <summary>
            /// GetItem
            /// </summary>
            /// <param name="position"></param>
            /// <returns></returns>
            public override Java.Lang.Object GetItem(int position)
            {
                // Returns the position itself, boxed as a Java object; rows are read from
                // UiData.CellList by position, not through GetItem.
                return position;
            }

            /// <summary>
            /// GetItemId
            /// </summary>
            /// <param name="position"></param>
            /// <returns></returns>
            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// GetView
            /// </summary>
            /// <param name="position"></param>
            /// <param name="convertView"></param>
            /// <param name="parent"></param>
            /// <returns></returns>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // CellList is read on every call, so after the controller changes it only
                // NotifyDataSetChanged is needed.
                CellItem cell = this.UiData.CellList[position];
                ViewHolder viewHolder;
                // View-holder pattern: a new row inflates PersonalInfoRow once and caches its
                // three child views in Tag, and a recycled row reuses them.
                if (convertView == null)
                {
                    viewHolder = new ViewHolder();

                    convertView = this.inflater.Inflate(Resource.Layout.PersonalInfoRow, null);
                    viewHolder.FuncName = convertView.FindViewById<TextView>(Resource.Id.LeftLabel);
                    viewHolder.FuncValue = convertView.FindViewById<TextView>(Resource.Id.RightLabel);
                    viewHolder.RightImageView = convertView.FindViewById<ImageView>(Resource.Id.RightImageView);
                    convertView.Tag = viewHolder;
                }
                else
                {
                    viewHolder = (ViewHolder)convertView.Tag;
                }

                // Every style property is set on each call because a recycled row still carries
                // the previous row's colours and icon visibility.
                viewHolder.FuncName.Text = cell.Text1;
                viewHolder.FuncValue.Text = cell.Text2;
                // PersonalInfo rows get a white background with black value text; other rows get
                // fund_GainsColor with grey (160,160,160) value text.
                if (cell.ItemType == CellType.PersonalInfo)
                {
                    viewHolder.FuncValue.SetTextColor(global::Android.Graphics.Color.Black);
                    convertView.SetBackgroundResource(Resource.Drawable.fund_white);
                }
                else
                {
                    convertView.SetBackgroundResource(Resource.Color.fund_GainsColor);
                    viewHolder.FuncValue.SetTextColor(global::Android.Graphics.Color.Rgb(0xA0,0xA0,0xA0));
                }
                viewHolder.RightImageView.Visibility = ViewStates.Invisible;
                // The "职业" row overrides both cases: white background, black value and a visible
                // right-hand icon.
                if (cell.Text1 == "职业")
                {
                    convertView.SetBackgroundResource(Resource.Drawable.fund_white);
                    viewHolder.RightImageView.Visibility= ViewStates.Visible; 
                    viewHolder.FuncValue.SetTextColor(global::Android.Graphics.Color.Black);
                }
                return convertView;
            }

            /// <summary>
            /// Count
            /// </summary>
            public override int Count
            {
                get
                {
                    return this.UiData.CellList.Count;
                }
            }

            /// <summary>
            /// Extends Java.Lang.Object so an instance can be stored in View.Tag.
            /// </summary>
            public class ViewHolder : Java.Lang.Object
            {
                public TextView FuncName;
                public TextView FuncValue;
                public ImageView RightImageView;
            }
        }

        #endregion
    }
}
