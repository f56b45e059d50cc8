// Small replacement for the card-art helper. Nothing can be downloaded here, so the art is a
// blank placeholder GameObject named after the url; no download is tried.
using UnityEngine;

namespace DeckSmithUtil
{
    public static class Instance
    {
        public static GameObject GetArtFromUrl(string url) => new GameObject(url);
    }
}
