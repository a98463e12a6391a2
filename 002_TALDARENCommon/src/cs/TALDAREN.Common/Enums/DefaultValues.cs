// Named only by the using lines of VisualizationType.cs and YesNo.cs.
namespace CALVIREL.Common.DefaultValues;
