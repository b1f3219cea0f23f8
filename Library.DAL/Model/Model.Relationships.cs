using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using Library.DAL.Model;

// Ties the entity classes to the conceptual model (Model.LibraryModel.csdl) and its associations.
[assembly: EdmSchema]
[assembly: EdmRelationship("Model", "FK_BookAuthor_Author", "Author", RelationshipMultiplicity.One, typeof(Author), "BookAuthor", RelationshipMultiplicity.Many, typeof(BookAuthor), true)]
[assembly: EdmRelationship("Model", "FK_BookAuthor_Book", "Book", RelationshipMultiplicity.One, typeof(Book), "BookAuthor", RelationshipMultiplicity.Many, typeof(BookAuthor), true)]
[assembly: EdmRelationship("Model", "FK_BookCategory_Book", "Book", RelationshipMultiplicity.One, typeof(Book), "BookCategory", RelationshipMultiplicity.Many, typeof(BookCategory), true)]
[assembly: EdmRelationship("Model", "FK_BookCategory_Category", "Category", RelationshipMultiplicity.One, typeof(Category), "BookCategory", RelationshipMultiplicity.Many, typeof(BookCategory), true)]
[assembly: EdmRelationship("Model", "FK_BookStatus_Book", "Book", RelationshipMultiplicity.One, typeof(Book), "BookStatus", RelationshipMultiplicity.ZeroOrOne, typeof(BookStatus), true)]
[assembly: EdmRelationship("Model", "FK_BookStatus_User", "User", RelationshipMultiplicity.One, typeof(User), "BookStatus", RelationshipMultiplicity.Many, typeof(BookStatus), true)]
[assembly: EdmRelationship("Model", "FK_Comment_Book", "Book", RelationshipMultiplicity.One, typeof(Book), "Comment", RelationshipMultiplicity.Many, typeof(Comment), true)]
[assembly: EdmRelationship("Model", "FK_Comment_User", "User", RelationshipMultiplicity.One, typeof(User), "Comment", RelationshipMultiplicity.Many, typeof(Comment), true)]
[assembly: EdmRelationship("Model", "FK_ReadingPlan_Book", "Book", RelationshipMultiplicity.One, typeof(Book), "ReadingPlan", RelationshipMultiplicity.Many, typeof(ReadingPlan), true)]
[assembly: EdmRelationship("Model", "FK_ReadingPlan_User", "User", RelationshipMultiplicity.One, typeof(User), "ReadingPlan", RelationshipMultiplicity.Many, typeof(ReadingPlan), true)]
