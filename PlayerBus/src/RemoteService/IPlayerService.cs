namespace PlayerBus.RemoteService {
    
    /// <summary>
    /// The contract for the player service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RemoteService.IPlayerService")]
    public interface IPlayerService {
        
        /// <summary>
        /// Returns 0 if license is OK for this app/user, 1 if username/password invalid, and 2 if all good, but too many users
        /// </summary>
        /// <param name="userName">User name</param>
        /// <param name="password">User's password</param>
        /// <param name="computerName">Computer name of running player</param>
        /// <returns>Returns 0 if success, 1 if login failed, 2 if too many licenses</returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPlayerService/CanStartApp", ReplyAction="http://tempuri.org/IPlayerService/CanStartAppResponse")]
        int CanStartApp(string userName, string password, string computerName);
        
        /// <summary>
        /// Uploads a filter to the central filter list.
        /// </summary>
        /// <param name="userName">User name</param>
        /// <param name="password">Password of user</param>
        /// <param name="FilterData">Serialized filter</param>
        /// <param name="filterName">Name of filter</param>
        /// <param name="movieName">Movie name according to filter</param>
        /// <param name="movieDescription">Description according to filter</param>
        /// <param name="discLabel">Disc label for the filter</param>
        /// <param name="filterKey">Filter guid</param>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPlayerService/SaveFilter", ReplyAction="http://tempuri.org/IPlayerService/SaveFilterResponse")]
        void SaveFilter(string userName, string password, string FilterData, string filterName, string movieName, string movieDescription, string discLabel, System.Guid filterKey);
    }
}
