// Stand-in for the Facebook SDK (a sign-in service, not rebuilt): the request methods.
namespace Facebook {
	public enum HttpMethod {
		GET,
		POST
	}
}
