/*
 * Fetches integration-test results from a remote test service once, before any test runs, then
 * checks one entry per test by fixed position. Each test first asserts the service name at its
 * index, so a change in result order fails on the name. It then fails with the reported error text
 * when Result is false, and finally requires the entry to carry no error.
 */
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.SOA;
using NUnit.Framework;
using AlneDex.Directory.Services.Contracts.Tests;

namespace AlneDex.Services.Directory.Host.Tests
{
	[TestFixture]
	public class TestServiceTests
	{
		/// <summary>
		/// Filled once in Init and shared by every test. Tests read indices 0 to 4, so they rely on
		/// at least five results in a fixed order.
		/// </summary>
		IntegrationTestResultDataContractCollection col;

		[TestFixtureSetUp]
		public void Init()
		{
			col = new IntegrationTestResultDataContractCollection();
			// The using block disposes the client once the single call returns.
			using (TestsServiceClient client = new TestsServiceClient())
			{
				col = client.IntegrationTest();
			}
		}

		[Test]
		public void MarketplaceICompaniesService()
		{
			Assert.AreEqual("Marketplace.ICompaniesService", col[0].ServiceName);
			if (col[0].Result == false)
			{
				throw new AssertionException("Error Message:\n" + col[0].Error);
			}
			Assert.AreEqual(null, col[0].Error);
		}

		[Test]
		public void CommunityICompaniesService()
		{
			Assert.AreEqual("Community.ICompaniesService", col[1].ServiceName);
			if (col[1].Result == false)
			{
				throw new AssertionException("Error Message:\n" + col[1].Error);
			}
			Assert.AreEqual(null, col[1].Error);
		}

		[Test]
		public void CommunityIDirectoryService()
		{
			Assert.AreEqual("Community.IDirectoryService", col[2].ServiceName);
			if (col[2].Result == false)
			{
				throw new AssertionException("Error Message:\n" + col[2].Error);
			}
			Assert.AreEqual(null, col[2].Error);
		}

		[Test]
		public void CommunityIOperationsService()
		{
			Assert.AreEqual("Community.IOperationsService", col[3].ServiceName);
			if (col[3].Result == false)
			{
				throw new AssertionException("Error Message:\n" + col[3].Error);
			}
			Assert.AreEqual(null, col[3].Error);
		}

		[Test]
		public void ReferenceDataICoreService()
		{
			Assert.AreEqual("ReferenceData.ICoreService", col[4].ServiceName);
			if (col[4].Result == false)
			{
				throw new AssertionException("Error Message:\n" + col[4].Error);
			}
			Assert.AreEqual(null, col[4].Error);
		}
	}
}
