using System.Data;

namespace Torvoza.Core
{
    /// <summary>
    /// 数据参数化对象
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// Size defaults to 0 and neither constructor sets it, so it must be assigned separately.
        /// </summary>
        private DbType _DbType;
        private ParameterDirection _Direction;
        private string _ParameterName;
        private object _Value;
        private int _Size = 0;

        /// <summary>
        /// 初始化新的<see cref="Parameter"/>类的实例
        /// </summary>
        /// <param name="dbType">一个<see cref="DbType"/>值，描述参数的类型</param>
        /// <param name="parameterName">传入的<see cref="ParameterName"/>参数</param>
        /// <param name="value">参数的值</param>
        public Parameter(DbType dbType, string parameterName, object value)
        {
            this.DbType = dbType;
            // This overload always creates an input parameter.
            this.Direction = ParameterDirection.Input;
            // The name is stored as given; DbExecute adds the "@" prefix when it appends the
            // parameter.
            this.ParameterName = parameterName;
            this.Value = value;
        }

        /// <summary>
        /// 初始化新的<see cref="Parameter"/>类的实例
        /// </summary>
        /// <param name="dbType">一个<see cref="DbType"/>值，描述参数的类型</param>
        /// <param name="parameterName">传入的<see cref="ParameterName"/>参数</param>
        /// <param name="value">参数的值</param>
        /// <param name="direction">指示该参数是只可输入、只可输出、双向还是存储过程返回值参数</param>
        public Parameter(DbType dbType, string parameterName, object value, ParameterDirection direction)
        {
            this.DbType = dbType;
            // Direction is taken as given, so output and return-value parameters must use this
            // overload or set Direction afterwards.
            this.Direction = direction;
            this.ParameterName = parameterName;
            this.Value = value;
        }

        /// <summary>
        /// 获取或设置<see cref="DbType"/>参数
        /// </summary>
        public DbType DbType { get { return this._DbType; } set { this._DbType = value; } }

        /// <summary>
        /// 获取或设置<see cref="ParameterDirection"/>参数
        /// </summary>
        public ParameterDirection Direction { get { return this._Direction; } set { this._Direction = value; } }

        /// <summary>
        /// 获取或设置<see cref="ParameterName"/>参数
        /// </summary>
        public string ParameterName { get { return this._ParameterName; } set { this._ParameterName = value; } }

        /// <summary>
        /// 获取或设置<see cref="Value"/>参数
        /// </summary>
        public object Value { get { return this._Value; } set { this._Value = value; } }

        /// <summary>
        /// [输出参数]数据库参数占用字节长度，当前参数只对数据库参数为输出时产生作用
        /// </summary>
        public int Size { get { return this._Size; } set { this._Size = value; } }
    }
}
