namespace obnoVik.Client.Security
{
    using System.Windows;
    using jSLCore.Client.Presentation.Authorization;
    using jSLCore.Client.Presentation.jBinding;
    using MainService;

    /// <summary>
    /// Элемент расширяющий функционал jSecurityBinding.
    /// Добавляет привязку к enum Permission, представляющему уникальные разрешения(права доступа) системы.
    /// Данный элемент необходимо использовать для назначения доступа на элемент, чтобы в дальнейшем управлять видимостью и доступом к элементу пользователю.
    /// </summary>
    public class SecurityBinding : jSecurityBinding
    {
        /// <summary>
        /// .ctor
        /// </summary>
        public SecurityBinding()
        {
        }

        /// <summary>
        /// .ctor 
        /// </summary>
        /// <param name="permission">Привязка к элементу Permission, управляющая видимостью и доступом к данному элементу пользователю в зависимости от его наличия</param>
        public SecurityBinding(Permission permission)
            : base((int)permission)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="elementPropertyPath"> Свойство с типом DependencyProperty, которое подлежит управлению 
        /// <para>Пример: ElementPropertyPath=&quot;IsEnabled&quot; </para></param>
        /// <param name="permission">перечень разрешений</param>
        public SecurityBinding(string elementPropertyPath, Permission permission)
            : base(elementPropertyPath, (int)permission)
        {
        }

        /// <summary>
        /// Привязка к перечислению jPermission, определяющее разрешения для данного элемента системы
        /// Controlled IElement должен включать данный элемент в свой ресурс словарь: ServiceSecurityBinding
        /// </summary>
        public new Permission Permission
        {
            get
            {
                // When no permission is set, -1 is returned, cast to Permission. It has no named
                // member unless the enum defines one with that value.
                return (Permission)base.Permission.GetValueOrDefault(-1);
            }

            set
            {
                // The enum is stored as its int value, so the enum's numbers must match the
                // permission identifiers known to jSecurity.
                base.Permission = (int)value;
            }
        }

        /// <summary>
        /// возвращает наличие текущего разрешения у пользователя
        /// </summary>
        /// <param name="permission">наличие разрешения</param>
        /// <returns>да/нет</returns>
        public static bool HasPermission(Permission permission)
        {
            // This checks the current user's permissions as held by jSecurity, with the enum
            // converted to its integer code.
            return jSecurity.HasPermission((int)permission);
        }
    }
}
