-- Database 2 (engine.db3): where each effect named in skill_data is found.
create table eff_res_dir (name text primary key, res_dir text not null);
insert into eff_res_dir values ('Effect/xuewu', 'Prefabs/Effect/xuewu');
insert into eff_res_dir values ('Effect/Baozha', 'Prefabs/Effect/Baozha');
insert into eff_res_dir values ('Effect/WOW', 'Prefabs/Effect/WOW');
