/*
 * Pairs one albumphoto entity with a list of photocomment entities in a single model; nothing is
 * computed here.
 */
using System.Collections.Generic;
using MyBlogDomain.Entities;

namespace MyBlogBusiness.Models
{
    public class ShowPhoto
    {
        private albumphoto _photo;
        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        private List<photocomment> _photoComments;

        public albumphoto Photo
        {
            get { return _photo; }
            set { _photo = value; }
        }

        public List<photocomment> PhotoComments
        {
            get { return _photoComments; }
            set { _photoComments = value; }
        }
    }
}
