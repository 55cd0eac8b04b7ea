/*
 * Plain data holder: an id, a title and an image name.
 */
namespace FifaCelebrations
{
    public class Main_CelebracionesMasterMenuItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
    }
}
