// Stand-in for the Azure role runtime, a host: the deployment ID comes from AZURE_DEPLOYMENT_ID.
using System;

namespace Microsoft.WindowsAzure.ServiceRuntime {
	public static class RoleEnvironment {
		public static string DeploymentId {
			get {
				string id = Environment.GetEnvironmentVariable("AZURE_DEPLOYMENT_ID");
				if(string.IsNullOrEmpty(id)) {
					throw new InvalidOperationException("Not in an Azure role.");
				}
				return id;
			}
		}
	}
}
