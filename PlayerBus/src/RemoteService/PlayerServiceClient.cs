namespace PlayerBus.RemoteService {
    
    
    /// <summary>
    /// PlayerService
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PlayerServiceClient : System.ServiceModel.ClientBase<IPlayerService>, IPlayerService {
        public PlayerServiceClient() {
        }
        
        public PlayerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PlayerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlayerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlayerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public int CanStartApp(string userName, string password, string computerName) {
            return base.Channel.CanStartApp(userName, password, computerName);
        }
        
        public void SaveFilter(string userName, string password, string FilterData, string filterName, string movieName, string movieDescription, string discLabel, System.Guid filterKey) {
            base.Channel.SaveFilter(userName, password, FilterData, filterName, movieName, movieDescription, discLabel, filterKey);
        }
    }
}
