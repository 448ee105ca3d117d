/*
 * Declares the WCF contract for one integration-test operation and its per-service result record,
 * plus a client proxy bound to a fixed local address.
 */
using System.ServiceModel;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Directory.Services.Contracts.Tests
{
	[ServiceContract]
	public interface ITestsService
	{
		[OperationContract]
		IntegrationTestResultDataContractCollection IntegrationTest();
	}

	public class IntegrationTestResultDataContract
	{
		/// <summary>
		/// Holds the tested type's name relative to the host namespace.
		/// </summary>
		public string ServiceName { get; set; }
		public bool Result { get; set; }
		/// <summary>
		/// Left null when the check passes.
		/// </summary>
		public string Error { get; set; }
	}

	public class IntegrationTestResultDataContractCollection : GenericCollection<IntegrationTestResultDataContract>
	{
	}

	public class TestsServiceClient : ServiceClientBase<ITestsService>
	{
		/// <summary>
		/// The host also listens on this address, so client and service share one URL.
		/// </summary>
		public const string Address = "http://localhost:8731/TestsService";

		public TestsServiceClient() : base(Address)
		{
		}

		public IntegrationTestResultDataContractCollection IntegrationTest()
		{
			return Channel.IntegrationTest();
		}
	}
}
