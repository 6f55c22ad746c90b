// Stand-in for Volo.Abp.ObjectMapping (brought by Volo.Abp.Ddd.Application): hands on to Mapster.
using Mapster;

namespace Volo.Abp.ObjectMapping;

public class ObjectMapper
{
    public TDestination Map<TSource, TDestination>(TSource source)
    {
        return source.Adapt<TSource, TDestination>();
    }

    public TDestination Map<TSource, TDestination>(TSource source, TDestination destination)
    {
        return source.Adapt(destination);
    }
}
