/*
 * Wraps an untyped ArrayList of UserAccount objects behind typed add, index and remove methods.
 * Every constructor creates the list, so the methods never find it null.
 */
using System.Collections.Generic;
using System.Collections;

namespace Manager
{
    public class UserAccounts
    {
        ArrayList accounts;

        // Метод для добавления элемента в коллекцию
        public void AddUserAccount(string userName, string userPassword)
        {
            // This overload always leaves GroupID at 0.
            UserAccount ua = new UserAccount();
            ua.UserName = userName;
            ua.UserPassword = userPassword;
            accounts.Add(ua);
        }

        public void AddUserAccount(UserAccount userAccount)
        {
            accounts.Add(userAccount);
        }

        // индексатор, возвращающий UserAccount в коллекции, указанный по индексу
        public UserAccount this[int index]
        {
            // The cast holds because only UserAccount objects can be added; an index outside
            // 0..Count-1 throws ArgumentOutOfRangeException from ArrayList.
            get { return (UserAccount)accounts[index]; }
        }

        public UserAccounts()
        {
            accounts = new ArrayList();
        }

        // конструктор, создающий коллекцию 
        // из массива UserAccount
        public UserAccounts(UserAccount[] userAccounts)
        {
            // создание коллекции
            accounts = new ArrayList();

            // добавление элементов из массива в коллекцию
            foreach (UserAccount ua in userAccounts)
                accounts.Add(ua);
        }

        // удаление всех элементов коллекции
        public void Clear()
        {
            accounts.Clear();
        }

        // Удаление конкретного User Account
        public void RemoveUserAccount(UserAccount userAccount)
        {
            // Remove matches by Equals, which UserAccount does not override, so only that same
            // instance is removed; an instance not in the list is ignored.
            accounts.Remove(userAccount);
        }

        // Удаление User Account по номеру
        public void RemoveUserAccountAt(int index)
        {
            accounts.RemoveAt(index);
        }
    }
}
