/*
 * Holds one video post as a serializable record of pass-through properties. It also declares
 * HotLabel, a small holder of two strings used for the hot-tag list. A new Dd_Video has publish
 * mode 0, put-top false, fever 0, display order 4, and both timestamps set to the time of
 * construction; every other nullable field starts as null. HotLabel uses auto-properties, carries
 * no defaults and is not marked [Serializable].
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Video:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Video
    {
        /// <summary>
        /// Empty; defaults come from the field initializers, which run before this body.
        /// </summary>
        public Dd_Video()
        { }

        #region Model
        private int _video_id;
        private int _user_id;
        private string _video_address;
        /// <summary>
        /// Three separate address strings are kept, for the video, its radio url and its cover
        /// image. None of them is checked for format or emptiness.
        /// </summary>
        private string _video_radiourl;
        private string _video_imageurl;
        private string _video_description;
        private string _video_tag;
        private int? _video_originid;
        /// <summary>
        /// Starts at 0, which is outside the 1 to 4 modes listed on Video_PublishMode. A video with
        /// no chosen mode therefore reads as 0 rather than null.
        /// </summary>
        private int? _video_publishmode = 0;
        /// <summary>
        /// Nullable&lt;bool&gt; is bool?. It is false by default, but a caller may still set null.
        /// </summary>
        private Nullable<bool> _video_puttop = false;
        /// <summary>
        /// Starts at 0, so Video_Fever + 1 gives 1 on a new instance. After a caller sets null, the
        /// same sum gives null.
        /// </summary>
        private int? _video_fever = 0;
        private string _video_guid;
        /// <summary>
        /// Separate DateTime.Now calls in local time, so the two values on a fresh object can
        /// differ by a few ticks.
        /// </summary>
        private DateTime? _video_datetime = DateTime.Now;
        private DateTime? _video_updatetime = DateTime.Now;
        private int? _video_verify;
        private int? _video_lock;
        private int? _video_state;
        private int? _video_delete;
        private int? _video_count;
        /// <summary>
        /// Defaults to 4. In ascending order, videos therefore sort after pictures, which default
        /// to 1, and links, which default to 3.
        /// </summary>
        private int? _video_order = 4;
        private string _video_remark;

        /// <summary>
        /// 视频编号
        /// </summary>
        public int Video_ID
        {
            set { _video_id = value; }
            get { return _video_id; }
        }
        /// <summary>
        /// 发布者用户号
        /// </summary>
        public int User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 视频地址
        /// </summary>
        public string Video_Address
        {
            set { _video_address = value; }
            get { return _video_address; }
        }
        /// <summary>
        /// 视频电台地址
        /// </summary>
        public string Video_Radiourl
        {
            set { _video_radiourl = value; }
            get { return _video_radiourl; }
        }
        /// <summary>
        /// 视频封面地址
        /// </summary>
        public string Video_Imageurl
        {
            set { _video_imageurl = value; }
            get { return _video_imageurl; }
        }
        /// <summary>
        /// 视频描述
        /// </summary>
        public string Video_Description
        {
            set { _video_description = value; }
            get { return _video_description; }
        }
        /// <summary>
        /// 视频标签
        /// </summary>
        public string Video_Tag
        {
            set { _video_tag = value; }
            get { return _video_tag; }
        }
        /// <summary>
        /// 视频源头id
        /// </summary>
        public int? Video_OriginId
        {
            set { _video_originid = value; }
            get { return _video_originid; }
        }
        /// <summary>
        /// 视频发布方式|1推荐2广场3首页4动态|默认0
        /// </summary>
        public int? Video_PublishMode
        {
            set { _video_publishmode = value; }
            get { return _video_publishmode; }
        }
        /// <summary>
        /// 是否置顶|0不置顶，1置顶|默认0
        /// </summary>
        public Nullable<bool> Video_PutTop
        {
            set { _video_puttop = value; }
            get { return _video_puttop; }
        }
        /// <summary>
        /// 视频推荐计数|默认0
        /// </summary>
        public int? Video_Fever
        {
            set { _video_fever = value; }
            get { return _video_fever; }
        }
        /// <summary>
        /// 全网唯一编号 
        /// </summary>
        public string Video_Guid
        {
            set { _video_guid = value; }
            get { return _video_guid; }
        }
        /// <summary>
        /// 视频时间
        /// </summary>
        public DateTime? Video_Datetime
        {
            set { _video_datetime = value; }
            get { return _video_datetime; }
        }
        /// <summary>
        /// 视频更新时间
        /// </summary>
        public DateTime? Video_UpDatetime
        {
            set { _video_updatetime = value; }
            get { return _video_updatetime; }
        }
        /// <summary>
        /// 视频是否审核
        /// </summary>
        public int? Video_Verify
        {
            set { _video_verify = value; }
            get { return _video_verify; }
        }
        /// <summary>
        /// 视频是否锁定%是否在其它地方使用
        /// </summary>
        public int? Video_Lock
        {
            set { _video_lock = value; }
            get { return _video_lock; }
        }
        /// <summary>
        /// 视频状态
        /// </summary>
        public int? Video_State
        {
            set { _video_state = value; }
            get { return _video_state; }
        }
        /// <summary>
        /// 视频是否被删除
        /// </summary>
        public int? Video_Delete
        {
            set { _video_delete = value; }
            get { return _video_delete; }
        }
        /// <summary>
        /// 浏览计数
        /// </summary>
        public int? Video_Count
        {
            // Stored as given; nothing here adds views to it.
            set { _video_count = value; }
            get { return _video_count; }
        }
        /// <summary>
        /// 视频显示顺序|默认4
        /// </summary>
        public int? Video_Order
        {
            set { _video_order = value; }
            get { return _video_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Video_Remark
        {
            set { _video_remark = value; }
            get { return _video_remark; }
        }
        #endregion Model
    }

    /// <summary>
    /// 该类为热门推荐表标签使用
    /// </summary>
    public class HotLabel
    {
          /// <summary>
          /// An auto-property with no default, so it is null until set.
          /// </summary>
          public string lable { get; set; }
          /// <summary>
          /// Both values are strings, so under string ordering a fever of "10" sorts before "9".
          /// Parse Fever to a number before comparing.
          /// </summary>
          public string Fever { get; set; }
    }
}
