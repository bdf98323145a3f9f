/*
 * Holds three public static object lists shared across the process; the class has no other
 * members.
 */
namespace MELDERIA.Configurator.Geometry.Planar.Computation;

public static class EarClippingTriangulation {
	public static List<object> Debug = [];
	public static List<object> InvalidTriangles = [];
	public static List<object> InvalidTrianglesIntersections = [];
}
