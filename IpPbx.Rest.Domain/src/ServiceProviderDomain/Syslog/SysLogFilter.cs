namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using Npgsql;

    public abstract class SysLogFilter
    {
        protected string name;
        protected object value;
        protected string operatorValue;

        protected SysLogFilter(object value)
        {
            this.value = value;
        }


        /// <summary>
        /// The filter column name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// The prototype is written with the value as object due to Npgsql driver.
        /// We might need to format it.
        /// The limitation by specifying the filter value as object from the beginning is 
        /// that it is established too early in a place where we do not concern about database logic.
        /// </summary>
        public object Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Returns the operator.
        /// </summary>
        public string Operator
        {
            get { return operatorValue; }
            set { operatorValue = value; }
        }

        /// <summary>
        /// Example: operator "=" and name TenantId give "= :TenantId".
        /// </summary>
        public string ParameterText => $"{Operator} :{Name}";

        /// <summary>
        /// The placeholder name must match the one in ParameterText.
        /// </summary>
        public NpgsqlParameter Parameter => new NpgsqlParameter($":{Name}", Value);

        protected string GetConditionText(string columnName)
        {
            // Has the same text as OperatorValues.StartsWith.
            const string postgressOperatorUsedForFiltering = " LIKE ";
            if(operatorValue != postgressOperatorUsedForFiltering)
            {
                // The column is placed directly before the operator, so operators need no leading
                // space; "=" gives "Host= :Host".
                return $"{columnName}{ParameterText}"; 
            }
            else
            {
                // The LIKE operator is rendered as a prefix match.
                return $"{columnName}{operatorValue}(:{name} || '%')";
            }
        }

        public abstract string CommandText { get; }
    }
}
