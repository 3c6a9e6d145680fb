/*
 * Contract exposing a single operation that prepares a tour.
 */
namespace SnagitCommonDotNet.IUE.Interfaces
{
    public interface ITourPreparer
    {
        void PrepareTour();
    }
}
