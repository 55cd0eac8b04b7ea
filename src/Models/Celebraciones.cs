/*
 * Plain property bags for a celebration entry and a celebration type, with no behavior or
 * validation; CelebracionesTipos is internal to its assembly.
 */
namespace FifaCelebrations.Models
{
    public class Celebraciones
    {
        public int IdCelebracion { get; set; }
        public int Tipo { get; set; }
        public bool Favorito { get; set; }
        public bool Nueva { get; set; }
        public bool SinConexion { get; set; }
        public string Descripcion { get; set; }
        public string Video { get; set; }
        public string Movimientos { get; set; }
    }

    class CelebracionesTipos
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }

}
