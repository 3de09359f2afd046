/*
 * Implements the client side of service operations for users, roles, logs, files, films and photos
 * as Begin/End pairs over a WCF channel. Each Begin method packs its arguments into an object
 * array in parameter order and hands it, with the operation name, callback and state, to
 * ChannelBase.BeginInvoke. The matching End method passes the IAsyncResult to EndInvoke under the
 * same name and, where the operation returns something, casts the result to its type. The End
 * calls pass an empty array because none of these operations has out or ref parameters.
 */
namespace obnoVik.Client.MainService {
    using ServiceModel = global::System.ServiceModel;
    
    
    public partial class MainServiceClient : ServiceModel.ClientBase<MainService>, MainService {
        
        private partial class MainServiceClientChannel : ChannelBase<MainService>, MainService {
            
            /// <summary>
            /// The string "ManualAcceptMail" must equal the contract's operation name, or the
            /// channel cannot match the call.
            /// </summary>
            public System.IAsyncResult BeginManualAcceptMail(string login, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = login;
                System.IAsyncResult _result = base.BeginInvoke("ManualAcceptMail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This operation returns nothing, so EndInvoke is called only to complete the call and
            /// surface any fault.
            /// </summary>
            public void EndManualAcceptMail(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ManualAcceptMail", _args, result);
            }
            
            /// <summary>
            /// Slot order matters: login goes to index 0 and mail to index 1, mirroring the
            /// parameter order the operation expects.
            /// </summary>
            public System.IAsyncResult BeginResetPassword(string login, string mail, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = login;
                _args[1] = mail;
                System.IAsyncResult _result = base.BeginInvoke("ResetPassword", _args, callback, asyncState);
                return _result;
            }
            
            public void EndResetPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ResetPassword", _args, result);
            }
            
            /// <summary>
            /// Three slots, filled as login, pwd and mail; swapping two of them would send values
            /// to the wrong parameters.
            /// </summary>
            public System.IAsyncResult BeginRegistration(string login, string pwd, string mail, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = login;
                _args[1] = pwd;
                _args[2] = mail;
                System.IAsyncResult _result = base.BeginInvoke("Registration", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Registration", _args, result);
            }
            
            /// <summary>
            /// The operation takes no parameters, so a zero-length array is sent.
            /// </summary>
            public System.IAsyncResult BeginGetLogs(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogs", _args, callback, asyncState);
                return _result;
            }
            
            public SystemLog[] EndGetLogs(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so the result is cast to SystemLog[].
                SystemLog[] _result = ((SystemLog[])(base.EndInvoke("GetLogs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllRoles(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllRoles", _args, callback, asyncState);
                return _result;
            }
            
            public Role[] EndGetAllRoles(System.IAsyncResult result) {
                object[] _args = new object[0];
                Role[] _result = ((Role[])(base.EndInvoke("GetAllRoles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The bool is boxed into the array; the caller's isEnabled is passed through
            /// unchanged, with no inversion here.
            /// </summary>
            public System.IAsyncResult BeginSetIsEnabled(string login, bool isEnabled, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = login;
                _args[1] = isEnabled;
                System.IAsyncResult _result = base.BeginInvoke("SetIsEnabled", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetIsEnabled(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetIsEnabled", _args, result);
            }
            
            /// <summary>
            /// The Guid identifying the new role is boxed into slot 1 after the login.
            /// </summary>
            public System.IAsyncResult BeginRoleChange(string login, System.Guid newRole, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = login;
                _args[1] = newRole;
                System.IAsyncResult _result = base.BeginInvoke("RoleChange", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRoleChange(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RoleChange", _args, result);
            }
            
            public System.IAsyncResult BeginGetUser(string login, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = login;
                System.IAsyncResult _result = base.BeginInvoke("GetUser", _args, callback, asyncState);
                return _result;
            }
            
            public User EndGetUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The result of EndInvoke is cast to User, the type that UserDetail binds as its
                // DataContext.
                User _result = ((User)(base.EndInvoke("GetUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// searchText and showUnaccepted fill slots 0 and 1 in that order.
            /// </summary>
            public System.IAsyncResult BeginSearchUser(string searchText, bool showUnaccepted, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = searchText;
                _args[1] = showUnaccepted;
                System.IAsyncResult _result = base.BeginInvoke("SearchUser", _args, callback, asyncState);
                return _result;
            }
            
            public User[] EndSearchUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                User[] _result = ((User[])(base.EndInvoke("SearchUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The int id is boxed into the single slot.
            /// </summary>
            public System.IAsyncResult BeginDeleteFilm(int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFilm", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteFilm(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFilm", _args, result);
            }
            
            public System.IAsyncResult BeginGetFreeFiles(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetFreeFiles", _args, callback, asyncState);
                return _result;
            }
            
            public FileEntry[] EndGetFreeFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The file list comes back as a FileEntry array, the type FileList turns into its
                // observable collection.
                FileEntry[] _result = ((FileEntry[])(base.EndInvoke("GetFreeFiles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the file name is sent; FileList deletes by FileEntry.Name.
            /// </summary>
            public System.IAsyncResult BeginDeleteFile(string fileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fileName;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFile", _args, result);
            }
            
            public System.IAsyncResult BeginGetPhotos(int filmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filmId;
                System.IAsyncResult _result = base.BeginInvoke("GetPhotos", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is cast to Photo[], the same cast-on-return step as the other End methods
            /// that return data.
            /// </summary>
            public Photo[] EndGetPhotos(System.IAsyncResult result) {
                object[] _args = new object[0];
                Photo[] _result = ((Photo[])(base.EndInvoke("GetPhotos", _args, result)));
                return _result;
            }
        }
    }
}
