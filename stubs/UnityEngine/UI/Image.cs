// Stand-in for the Unity engine's UI Image (not Unity itself): the sprite it shows.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
    }
}
