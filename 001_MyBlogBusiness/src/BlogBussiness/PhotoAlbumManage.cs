/*
 * Serves photo albums, single photos and photo comments, partly through the two DAL fields and
 * partly through Dapper queries run directly. The album methods each open their own connection,
 * left-join album to albumphoto, and fold the joined rows into AlbumPhoto objects. Photo display
 * and comment creation go through the DAL instances, which are created with each manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyBlogDataAccess;
using MyBlogDomain.Entities;
using MyBlogDataAccess.Dapper;
using Dapper;
using MyBlogBusiness.Models;

namespace MyBlogBusiness.BlogBussiness
{
    public class PhotoAlbumManage
    {
        private AlbumDAL _albumDal = new AlbumDAL();

        private PhotoCommentDAL _photocommentDal = new PhotoCommentDAL();

        public List<album> GetAlbumList()
        {
            return _albumDal.GetList();
        }

        public List<AlbumPhoto> GetAlbumListWhichHasPhoto()
        {
            using (var conn = DapperConnection.GetConnection())
            {
                conn.Open();
                var sql = "select * from album a left join albumphoto ap on ap.AlbumID = a.ID order by a.CreateTime";
                var dic = new Dictionary<string, AlbumPhoto>();
                // Dapper multi-mapping splits each joined row into an album part and an albumphoto
                // part, paired here as an anonymous object.
                var rows = conn.Query<album, albumphoto, dynamic>(sql, (a, ap) => new { a, ap }).ToList();
                foreach (var obj in rows)
                {
                    // Rows are grouped by album ID, so an album with two photos gives two rows but
                    // one AlbumPhoto whose list holds both photos.
                    if (dic.Keys.Contains(obj.a.ID as string))
                    {
                        var albumPhoto = dic[obj.a.ID];
                        albumPhoto.AlbumPhotoList.Add(obj.ap);
                    }
                    else
                    {
                        var albumPhoto = new AlbumPhoto();
                        albumPhoto.Album = obj.a;
                        albumPhoto.AlbumPhotoList = new List<albumphoto>() { obj.ap };
                        // The first row seen for an album creates its entry, so later rows only
                        // append photos to it.
                        dic.Add(obj.a.ID, albumPhoto);
                    }
                }

                return dic.Values.ToList();
            }
        }

        public AlbumPhoto GetAlbumPhotoByID(string albumID)
        {
            using (var conn = DapperConnection.GetConnection())
            {
                conn.Open();
                var sql = "select * from album a left join albumphoto ap on ap.AlbumID = a.ID where a.ID = @id order by a.CreateTime";
                var ret = new AlbumPhoto();
                ret.AlbumPhotoList = new List<albumphoto>();

                var rows = conn.Query<album, albumphoto, dynamic>(sql, (a, ap) => new { a, ap }, new { id = albumID }).ToList();
                // For an unknown ID the result is not null: Album stays unset and the photo list
                // is empty.
                if (rows != null && rows.Count > 0)
                {
                    ret.Album = rows[0].a;
                    foreach (var item in rows)
                    {
                        ret.AlbumPhotoList.Add(item.ap);
                    }
                }

                return ret;
            }
        }

        public ShowPhoto GetShowPhoto(string id)
        {
            // The same id selects both the photo and its comments.
            return new ShowPhoto() { Photo = _albumDal.GetAlbumPhoto(id), PhotoComments = _albumDal.GetAlbumPhotoComments(id) };
        }

        public bool AddPhotoComment(photocomment pc)
        {
            // Any ID the caller set is replaced with a new upper-cased GUID before the insert.
            pc.ID = Guid.NewGuid().ToString().ToUpper();
            // Success means Add returned a positive count.
            if (_photocommentDal.Add(pc) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
