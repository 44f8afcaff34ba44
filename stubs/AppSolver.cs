// Stand-in for App.Solver, the pulley solver's model and DirectX 11 viewer (a renderer, not rebuilt):
// the program names these types for fields only.
namespace App.Solver
{
	public class ModelEditor { }

	public class MeshObject { }

	public class DirectX11 { }
}
