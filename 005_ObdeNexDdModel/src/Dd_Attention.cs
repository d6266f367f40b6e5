/*
 * Holds one follow relation between users as a serializable set of pass-through properties over
 * private fields, with no validation or logic. Unlike most entity classes in this namespace,
 * neither timestamp has a default, so both stay null until a caller sets them. Every other field
 * also starts at null, or at 0 for the id.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Attention:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Attention
    {
        /// <summary>
        /// The empty body leaves all fields at their type defaults, because no field in this class
        /// has an initializer.
        /// </summary>
        public Dd_Attention()
        { }
        #region Model
        /// <summary>
        /// The only non-nullable field here, so Attention_ID reads 0 on a fresh instance.
        /// </summary>
        private int _attention_id;
        /// <summary>
        /// The two user ids are int?, so a relation can exist with either side unset. Nothing here
        /// checks that they differ or that they refer to existing users.
        /// </summary>
        private int? _attention_uerid;
        private int? _attented_by_user;
        private int? _attention_blacklist;
        private string _attention_guid;
        /// <summary>
        /// Null by default, so code that orders or compares follow times must handle a missing
        /// value, since HasValue is false until assigned.
        /// </summary>
        private DateTime? _attention_datetime;
        private DateTime? _attention_updatetime;
        private int? _attention_verify;
        private int? _attention_lock;
        private int? _attention_state;
        private int? _attention_delete;
        private int? _attention_count;
        private int? _attention_order;
        private string _attention_remark;
        /// <summary>
        /// 关注编号
        /// </summary>
        public int Attention_ID
        {
            set { _attention_id = value; }
            get { return _attention_id; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        public int? Attention_UerID
        {
            // Field and property keep this spelling. Binary serialization of a [Serializable] type
            // records private field names, so renaming _attention_uerid would stop data serialized
            // under the current name from mapping back.
            set { _attention_uerid = value; }
            get { return _attention_uerid; }
        }
        /// <summary>
        /// 被用户关注
        /// </summary>
        public int? Attented_By_user
        {
            set { _attented_by_user = value; }
            get { return _attented_by_user; }
        }
        /// <summary>
        /// 关注是否在黑名单
        /// </summary>
        public int? Attention_BlackList
        {
            // Stored as int? rather than bool, so any integer, or null, is accepted.
            set { _attention_blacklist = value; }
            get { return _attention_blacklist; }
        }
        /// <summary>
        /// 全网唯一编号
        /// </summary>
        public string Attention_Guid
        {
            set { _attention_guid = value; }
            get { return _attention_guid; }
        }
        /// <summary>
        /// 关注时间
        /// </summary>
        public DateTime? Attention_Datetime
        {
            set { _attention_datetime = value; }
            get { return _attention_datetime; }
        }
        /// <summary>
        /// 关注列表有所改变时间
        /// </summary>
        public DateTime? Attention_UpDatetime
        {
            set { _attention_updatetime = value; }
            get { return _attention_updatetime; }
        }
        /// <summary>
        /// 是否通过认证
        /// </summary>
        public int? Attention_Verify
        {
            set { _attention_verify = value; }
            get { return _attention_verify; }
        }
        /// <summary>
        /// 是否禁止访问
        /// </summary>
        public int? Attention_Lock
        {
            set { _attention_lock = value; }
            get { return _attention_lock; }
        }
        /// <summary>
        /// 拥有的状态
        /// </summary>
        public int? Attention_State
        {
            set { _attention_state = value; }
            get { return _attention_state; }
        }
        /// <summary>
        /// 关注是否被删除
        /// </summary>
        public int? Attention_Delete
        {
            set { _attention_delete = value; }
            get { return _attention_delete; }
        }
        /// <summary>
        /// 行为计数
        /// </summary>
        public int? Attention_Count
        {
            set { _attention_count = value; }
            get { return _attention_count; }
        }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int? Attention_Order
        {
            set { _attention_order = value; }
            get { return _attention_order; }
        }
        /// <summary>
        /// 关注备注名
        /// </summary>
        public string Attention_Remark
        {
            set { _attention_remark = value; }
            get { return _attention_remark; }
        }
        #endregion Model

    }
}
