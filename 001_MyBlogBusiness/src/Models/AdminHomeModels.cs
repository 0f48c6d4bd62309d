/*
 * Declares AdminHomeModels as a class with no fields, properties or methods.
 */
namespace MyBlogBusiness.Models {
    public class AdminHomeModels {
    }
}
