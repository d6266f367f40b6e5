/*
 * Holds one shared link posted by a user, as a serializable record whose properties pass values
 * straight to private fields. Several fields get defaults from their initializers: both timestamps
 * are set to the time of construction, Link_PutTop starts false and Link_Order starts at 3. Every
 * other nullable field starts as null. The class performs no validation, so values such as the tag
 * list or the publish mode are stored exactly as the caller supplies them.
 */
using System;
namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Link:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Link
    {
        /// <summary>
        /// Empty; defaults come entirely from the field initializers, which run before this body.
        /// </summary>
        public Dd_Link()
        { }
        #region Model
        private int _link_id;
        /// <summary>
        /// User_ID and Link_ID are non-nullable ints, so a fresh instance reports 0 for both until
        /// assigned.
        /// </summary>
        private int _user_id;
        private string _link_title;
        private string _link_address;
        private string _link_description;
        /// <summary>
        /// Kept as one string. Splitting on the separator is left to callers, and an empty or null
        /// value is stored as is.
        /// </summary>
        private string _link_tag;
        private int? _link_originid;
        /// <summary>
        /// Publish mode has no default here, so a new link reads null rather than any of the four
        /// documented modes.
        /// </summary>
        private int? _link_publishmode;
        private int? _link_fever;
        private string _link_guid;
        /// <summary>
        /// Both timestamps come from separate DateTime.Now calls at construction, in local time.
        /// </summary>
        private DateTime? _link_datetime = DateTime.Now;
        private DateTime? _link_updatetime = DateTime.Now;
        private int? _link_verify;
        private int? _link_lock;
        private int? _link_state;
        private int? _link_delete;
        private int? _link_count;
        /// <summary>
        /// Nullable&lt;bool&gt; is the same type as bool?. It starts as false, but a caller can
        /// still set it back to null.
        /// </summary>
        private Nullable<bool> _link_puttop = false;
        /// <summary>
        /// Defaults to 3, so a link whose order is never assigned still sorts with the value 3
        /// instead of null.
        /// </summary>
        private int? _link_order = 3;
        private string _link_remark;
        /// <summary>
        /// 链接编号
        /// </summary>
        public int Link_ID
        {
            set { _link_id = value; }
            get { return _link_id; }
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
        /// 连接标题
        /// </summary>
        public string Link_Title
        {
            set { _link_title = value; }
            get { return _link_title; }
        }
        /// <summary>
        /// 链接地址
        /// </summary>
        public string Link_Address
        {
            set { _link_address = value; }
            get { return _link_address; }
        }
        /// <summary>
        /// 连接描述
        /// </summary>
        public string Link_Description
        {
            set { _link_description = value; }
            get { return _link_description; }
        }
        /// <summary>
        /// 链接标签 多个标签以','分隔开
        /// </summary>
        public string Link_Tag
        {
            set { _link_tag = value; }
            get { return _link_tag; }
        }
        /// <summary>
        /// 链接源头id
        /// </summary>
        public int? Link_OriginId
        {
            set { _link_originid = value; }
            get { return _link_originid; }
        }
        /// <summary>
        /// 链接推广方式|1推荐2广场3首页4动态
        /// </summary>
        public int? Link_PublishMode
        {
            set { _link_publishmode = value; }
            get { return _link_publishmode; }
        }
        /// <summary>
        /// 是否置顶|0不置顶，1置顶|默认0
        /// </summary>
        public Nullable<bool> Link_PutTop
        {
            set { _link_puttop = value; }
            get { return _link_puttop; }
        }
        /// <summary>
        /// 链接推荐计数%还要查看表tuijian_count进行总计数
        /// </summary>
        public int? Link_Fever
        {
            // The property order here differs from the field order. This has no effect on
            // behavior, since each property reads and writes only its own field.
            set { _link_fever = value; }
            get { return _link_fever; }
        }
        /// <summary>
        /// 全网唯一编号
        /// </summary>
        public string Link_Guid
        {
            set { _link_guid = value; }
            get { return _link_guid; }
        }
        /// <summary>
        /// 链接时间
        /// </summary>
        public DateTime? Link_Datetime
        {
            set { _link_datetime = value; }
            get { return _link_datetime; }
        }
        /// <summary>
        /// 链接更新时间
        /// </summary>
        public DateTime? Link_UpDatetime
        {
            set { _link_updatetime = value; }
            get { return _link_updatetime; }
        }
        /// <summary>
        /// 链接是否审核
        /// </summary>
        public int? Link_Verify
        {
            set { _link_verify = value; }
            get { return _link_verify; }
        }
        /// <summary>
        /// 链接是否锁定%对整个链接文章进行限制
        /// </summary>
        public int? Link_Lock
        {
            set { _link_lock = value; }
            get { return _link_lock; }
        }
        /// <summary>
        /// 链接状态 (置顶，为了开通特权榜单，华丽显示，热点推荐等)
        /// </summary>
        public int? Link_State
        {
            set { _link_state = value; }
            get { return _link_state; }
        }
        /// <summary>
        /// 链接是否被删除
        /// </summary>
        public int? Link_Delete
        {
            set { _link_delete = value; }
            get { return _link_delete; }
        }
        /// <summary>
        /// 浏览计数%联表查看
        /// </summary>
        public int? Link_Count
        {
            // Holds whatever count is assigned, and this class never increments it.
            set { _link_count = value; }
            get { return _link_count; }
        }
        /// <summary>
        /// 链接显示顺序|默认3
        /// </summary>
        public int? Link_Order
        {
            set { _link_order = value; }
            get { return _link_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Link_Remark
        {
            set { _link_remark = value; }
            get { return _link_remark; }
        }
        #endregion Model

    }
}
