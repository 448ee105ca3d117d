// Stand-ins: the maker's common library and the five services.
using System.Collections.Generic;
using System.ServiceModel;

namespace Vortal.CommonLibrary.Collections
{
	public class GenericCollection<T> : List<T>
	{
	}
}

namespace Vortal.CommonLibrary.SOA
{
	public class ServiceClientBase<T> : ClientBase<T> where T : class
	{
		public ServiceClientBase(string address) : base(new BasicHttpBinding(), new EndpointAddress(address))
		{
		}
	}
}

namespace AlneDex.Services.Directory.Host.Marketplace
{
	public interface ICompaniesService
	{
	}
	/// <summary>
	/// These empty classes never throw on construction, so with these stubs every Check reports
	/// success.
	/// </summary>
	public class CompaniesService : ICompaniesService
	{
	}
}

namespace AlneDex.Services.Directory.Host.Community
{
	public interface ICompaniesService
	{
	}
	public class CompaniesService : ICompaniesService
	{
	}

	public interface IDirectoryService
	{
	}
	public class DirectoryService : IDirectoryService
	{
	}

	public interface IOperationsService
	{
	}
	public class OperationsService : IOperationsService
	{
	}
}

namespace AlneDex.Services.Directory.Host.ReferenceData
{
	public interface ICoreService
	{
	}
	public class CoreService : ICoreService
	{
	}
}
