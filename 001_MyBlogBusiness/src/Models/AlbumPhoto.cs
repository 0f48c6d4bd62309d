/*
 * Pairs one album entity with a list of albumphoto entities in a single model, with no logic of
 * its own.
 */
using System.Collections.Generic;
using MyBlogDomain.Entities;

namespace MyBlogBusiness.Models
{
    public class AlbumPhoto
    {
        private album _album;
        /// <summary>
        /// Starts null until a caller assigns it.
        /// </summary>
        private List<albumphoto> _albumPhotoList;

        public album Album
        {
            get { return _album; }
            set { _album = value; }
        }

        public List<albumphoto> AlbumPhotoList
        {
            get { return _albumPhotoList; }
            set { _albumPhotoList = value; }
        }
    }
}
