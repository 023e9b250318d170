namespace IpPbx.Cloud.Model.Info
{
    /// <summary>
    /// Тип пароля для входа в кабинет администратора 
    /// </summary>
    public enum LoginIdType
    {
        /// <summary>
        /// Логин ip-pbx
        /// </summary>
        IpPbxSrv = 0,
        /// <summary>
        /// Value 1 selects the UaCstaSrv login instead of the ip-pbx one.
        /// </summary>
        UaCstaSrv = 1
    }
}
