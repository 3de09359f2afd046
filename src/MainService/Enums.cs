/// <summary>
/// Declares permission codes and the service's log event kinds. Both enums give every member an
/// explicit integer, so the numbers, not the declaration order, decide what each integer maps to.
/// </summary>
public enum Permission
{
    TestRight = 0,
    SuperVisor = 1000,
    SetSelectedFilm = 10,
    CreateNewFilm = 20,
    ChangeFilmName = 30,
    ChangeFilmDescription = 40,
    ChangeFilmImage = 50,
    ChangeImageScreen = 60,
    DeleteGenre = 70,
    CreateNewGenre = 80,
    ChangeFilmAdvanced = 90,
    DeleteComment = 100,
    SetFilmSources = 110,
    UserAdmin = 120,
    DeleteFilm = 130
}

namespace obnoVik.Client.MainService
{
    /// <summary>
    /// Тип события в системе
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LogType", Namespace="http://schemas.datacontract.org/2004/07/obnoVik.Web.Workflow")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum LogType : int {
        
        /// <summary>
        /// The data contract name and namespace must match what the serializer expects, and
        /// DataContractSerializer sends only members marked EnumMember, so a new kind needs this
        /// attribute too.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        System = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        UserAction = 2,
    }
}
