// Stand-in for Prism's IEventAggregator: the parts only hand it on, so it has no members.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
