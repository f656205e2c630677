// Stand-in for the runtime assembly utopiatHost: only makes its namespace exist.
namespace utopiat.Host{
	class Stub{}
}
