/*
 * Hosts the test service over basic HTTP at the client's address, and on each call tries to
 * construct five service classes. It reports for each one whether construction succeeded or what
 * exception message it threw.
 */
using System;
using System.ServiceModel;
using System.Threading;
using AlneDex.Directory.Services.Contracts.Tests;

namespace AlneDex.Services.Directory.Host
{
	public class TestsService : ITestsService
	{
		public static void Main()
		{
			ServiceHost host = new ServiceHost(typeof(TestsService));
			host.AddServiceEndpoint(typeof(ITestsService), new BasicHttpBinding(), TestsServiceClient.Address);
			host.Open();
			Console.WriteLine(TestsServiceClient.Address);
			// Blocks forever so the opened host keeps serving requests.
			Thread.Sleep(Timeout.Infinite);
		}

		public IntegrationTestResultDataContractCollection IntegrationTest()
		{
			return new IntegrationTestResultDataContractCollection
			{
				Check<Marketplace.ICompaniesService>(() => new Marketplace.CompaniesService()),
				Check<Community.ICompaniesService>(() => new Community.CompaniesService()),
				Check<Community.IDirectoryService>(() => new Community.DirectoryService()),
				Check<Community.IOperationsService>(() => new Community.OperationsService()),
				Check<ReferenceData.ICoreService>(() => new ReferenceData.CoreService())
			};
		}

		static IntegrationTestResultDataContract Check<T>(Func<T> create)
		{
			// For T = Marketplace.ICompaniesService, cutting the host namespace and its dot leaves
			// "Marketplace.ICompaniesService"; T must lie under that namespace.
			IntegrationTestResultDataContract result = new IntegrationTestResultDataContract { ServiceName = typeof(T).FullName.Substring(typeof(TestsService).Namespace.Length + 1) };
			try
			{
				create();
				result.Result = true;
			}
			catch (Exception e)
			{
				// Result stays false, and the remaining checks still run.
				result.Error = e.Message;
			}
			return result;
		}
	}
}
