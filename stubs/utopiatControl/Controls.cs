// Stand-in for the runtime assembly utopiatControl: only makes its namespace exist.
namespace utopiat.Controls{
	class Stub{}
}
