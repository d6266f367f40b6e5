/*
 * Holds one like of a piece of content by a user as a serializable record of pass-through
 * properties. The type, content and user ids are plain int, so a new instance reads 0 for each
 * until set. The status and counter fields start as null, and both timestamps start at the moment
 * of construction.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Like:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Like
    {
        /// <summary>
        /// Field initializers run before this empty body and supply the two DateTime.Now values;
        /// nothing else is set here.
        /// </summary>
        public Dd_Like()
        { }
        #region Model
        private int _like_id;
        /// <summary>
        /// Like_TypeID is a bare int with no enum or range check. The four content kinds named in
        /// its summary are not mapped to numbers anywhere in this class, so the code that writes it
        /// and the code that reads it must agree on the values.
        /// </summary>
        private int _like_typeid;
        private int _like_articleid;
        private int _like_userid;
        private string _like_guid;
        /// <summary>
        /// Evaluated separately from the next initializer, so on a fresh object the two times may
        /// differ by a few ticks. Both are local time from DateTime.Now.
        /// </summary>
        private DateTime? _like_datetime = DateTime.Now;
        private DateTime? _like_updatetime = DateTime.Now;
        /// <summary>
        /// These flags are int? with no defaults, so each is null until assigned, and any integer
        /// is accepted.
        /// </summary>
        private int? _like_verify;
        private int? _like_lock;
        private int? _like_state;
        private int? _like_delete;
        /// <summary>
        /// Like_Count is stored as given, and this class never increments it.
        /// </summary>
        private int? _like_count;
        private int? _like_order;
        private string _like_remark;
        /// <summary>
        /// 赞Id
        /// </summary>
        public int Like_ID
        {
            set { _like_id = value; }
            get { return _like_id; }
        }
        /// <summary>
        /// 类型  目前分别为：video picture music article
        /// </summary>
        public int Like_TypeID
        {
            set { _like_typeid = value; }
            get { return _like_typeid; }
        }
        /// <summary>
        /// 被赞的文章ID
        /// </summary>
        public int Like_ArticleID
        {
            set { _like_articleid = value; }
            get { return _like_articleid; }
        }
        /// <summary>
        /// 赞者ID
        /// </summary>
        public int Like_UserID
        {
            set { _like_userid = value; }
            get { return _like_userid; }
        }
        /// <summary>
        /// 全网唯一编号
        /// </summary>
        public string Like_Guid
        {
            set { _like_guid = value; }
            get { return _like_guid; }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime? Like_Datetime
        {
            set { _like_datetime = value; }
            get { return _like_datetime; }
        }
        /// <summary>
        /// 更新时间 %取消喜欢
        /// </summary>
        public DateTime? Like_UpDatetime
        {
            set { _like_updatetime = value; }
            get { return _like_updatetime; }
        }
        /// <summary>
        /// 是否认证
        /// </summary>
        public int? Like_Verify
        {
            set { _like_verify = value; }
            get { return _like_verify; }
        }
        /// <summary>
        /// 是否禁止访问
        /// </summary>
        public int? Like_Lock
        {
            set { _like_lock = value; }
            get { return _like_lock; }
        }
        /// <summary>
        /// 拥有的状态
        /// </summary>
        public int? Like_State
        {
            set { _like_state = value; }
            get { return _like_state; }
        }
        /// <summary>
        /// 是否被删除
        /// </summary>
        public int? Like_Delete
        {
            set { _like_delete = value; }
            get { return _like_delete; }
        }
        /// <summary>
        /// 行为计数
        /// </summary>
        public int? Like_Count
        {
            set { _like_count = value; }
            get { return _like_count; }
        }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int? Like_Order
        {
            set { _like_order = value; }
            get { return _like_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Like_Remark
        {
            set { _like_remark = value; }
            get { return _like_remark; }
        }
        #endregion Model

    }
}
