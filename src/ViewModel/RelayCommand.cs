using System;
using System.Windows.Input;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    /// <summary>
    /// 処理を委譲するコマンド
    /// </summary>
    public class RelayCommand : ICommand
    {
        /// <summary>
        /// 実行する処理
        /// </summary>
        private readonly Action<object> _execute;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="execute">実行する処理</param>
        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// 実行可否の変更(常に実行可能なので発生しない)
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// 実行可否を返す
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        /// <returns>常に true</returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 処理を実行する
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
