// Stand-in for the CsQuery library, which no package registry here serves: Searcher.cs imports
// the namespace but calls none of its members, so this file declares the namespace alone.
namespace CsQuery
{
}
