using System.Data;

namespace PrinoMex
{
    /// <summary>A named, typed parameter for the SQL helper methods.</summary>
    public class CustomSqlParam
    {
        public string Name { get; set; }
        public SqlDbType ParameterType { get; set; }
        public object ParameterValue { get; set; }
    }
}
