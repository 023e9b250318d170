/*
 * Base for syslog query filters. Each subclass sets Name and Operator and picks a column;
 * GetConditionText turns them into a SQL condition that refers to a named placeholder, and
 * Parameter supplies the value under that same name. Name is also the key the exporter looks
 * filters up by.
 */
using Npgsql;
using System;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public abstract class SysLogFilter
    {
        protected SysLogFilter(object value)
        {
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
        public string Operator { get; set; }
        public abstract string CommandText { get; }

        public string ParameterText
        {
            get
            {
                // The operator comes first, then the placeholder, e.g. Name EndDate gives the
                // operator text followed by " :EndDate".
                return string.Format("{1} :{0}", Name, Operator);
            }
        }
        public NpgsqlParameter Parameter
        {
            get
            {
                // The parameter is built fresh on each read from the current Value, so a Value
                // changed after construction, like the exporter's hex rewrite, is what gets sent.
                return new NpgsqlParameter(string.Format(":{0}", Name), Value);
            }
        }

        protected string GetConditionText(string columnName)
        {
            // The StartsWith operator is turned into a LIKE prefix match here, so the column
            // must begin with the value.
            if (Operator == OperatorValues.StartsWith)
            {
                // The pattern is joined in SQL with ||, so any % or _ inside the value still acts
                // as a LIKE wildcard.
                return string.Format("{0} LIKE (:{1} || '%')", columnName, Name);
            }
            else
            {
                // The column and ParameterText are joined with no space, so the operator string
                // must supply any spacing it needs.
                return string.Format("{0}{1}", columnName, ParameterText);
            }

        }
    }
}
